/*
 * Wraps a Unity legacy Animation component on one target object and plays its clips by name. Init
 * indexes every AnimationState of the target into m_AnimationInfo. Play looks a name up there,
 * sets the state's wrap mode, start time and speed, and then cross-fades to it. Pause, Resume and
 * SetAniSpeed act only on the state found by the last successful Play, and m_fSpeed remembers the
 * speed so Resume can restore it. Clear drops every reference, so Init must run again before Play
 * can find clips.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Engine.Utility;
namespace Engine
{
    /// <summary>
    /// Signature for an action-event callback: an event name plus the caller-supplied object
    /// registered with SetAniCallback.
    /// </summary>
    public delegate void OnActionEvent(string strEventName, object param);

    internal class AnimationController
    {

        /// <summary>
        /// Pairs an event name with a trigger time; entries live per clip in
        /// AnimationInfo.m_AniEvent, which Clear empties.
        /// </summary>
        public class AniEvent
        {
            public string strEventName = "";
            public float fTrigerTime = 0;
            public AniEvent()
            {
            }
        }

        /// <summary>
        /// One entry per clip found by Init, holding the clip's name and the Unity AnimationState
        /// that Play configures.
        /// </summary>
        public class AnimationInfo
        {
            public string strAniName = "";
            public AnimationState m_AniState = null;
            public List<AniEvent> m_AniEvent = new List<AniEvent>();
            public AnimationInfo()
            {
            }
        }
        public Animation m_Animations = null;
        /// <summary>
        /// Keyed by AnimationState name. Only Init fills it and Clear empties it, so every Play
        /// lookup depends on Init having run on a target with an Animation component.
        /// </summary>
        public Dictionary<string, AnimationInfo> m_AnimationInfo = new Dictionary<string, AnimationInfo>();
        private GameObject m_Target = null; // animation本体 = m_target

        private string m_strCurAni = "";
        /// <summary>
        /// Play converts its frame argument to seconds at 30 frames per second, so frame 15 starts
        /// the clip at 0.5 s.
        /// </summary>
        private const float ANI_FRAME_TIME = 1.0f/30.0f;

        private float m_fBlendTime = 0.0f;
        /// <summary>
        /// Last speed requested through Play or SetAniSpeed; Resume restores it after Pause has set
        /// the state's speed to zero.
        /// </summary>
        private float m_fSpeed = 1.0f;
        private float m_fLastTime = 0.0f;
        /// <summary>
        /// Used as the out argument of each Play lookup, so a failed lookup leaves it null, and
        /// Pause, Resume and SetAniSpeed then do nothing.
        /// </summary>
        private AnimationInfo m_CurAni = null;
        private bool m_bPause = false;
        private int m_nLoops = 0;

        private event OnActionEvent m_ActionEventCallBack = null;
        private object m_param = null;

        public void Init(GameObject target)
        {
            // 不重新new 这两个 先用原来的
            if (target != null)
            {
                // If the target has no Animation component, m_Animations stays null, no clips are
                // indexed and Play only records names.
                m_Animations = target.GetComponent<Animation>();
                if (m_Animations != null)
                {
                    // always play down animation
                    m_Animations.cullingType = AnimationCullingType.AlwaysAnimate;
                    // Enumerating an Animation component yields its AnimationState objects, one
                    // per clip.
                    IEnumerator mclips = m_Animations.GetEnumerator();
                    while (mclips.MoveNext())
                    {
                        AnimationInfo aniInfo = new AnimationInfo();
                        aniInfo.m_AniState = (AnimationState)mclips.Current;
                        aniInfo.strAniName = aniInfo.m_AniState.name;
                        // The first state with a given name is kept and later duplicates are only
                        // logged. The dictionary is not cleared here, so calling Init again
                        // without Clear logs every clip as a duplicate.
                        if (!m_AnimationInfo.ContainsKey(aniInfo.m_AniState.name))
                        {
                            m_AnimationInfo.Add(aniInfo.m_AniState.name, aniInfo);
                        }
                        else
                        {
                            DeBugLogger.LogError("{0}存在重复动作名{1}，请检查资源！", target.name, aniInfo.m_AniState.name);
                        }
                    }
                }
                // A null target changes nothing, including the target stored earlier.
                m_Target = target;
            }
        }

        public bool hasAni(string strAcionName)
        {
            return  m_AnimationInfo.ContainsKey(strAcionName);
        }

        /// <summary>
        /// 播一个动作
        /// </summary>
        /// <param name="strAcionName">动作名</param>
        /// <param name="nStartFrame">从第几帧开始播</param>
        /// <param name="fSpeed">动作播放速度</param>
        /// <param name="fBlendTime">动作融合时间</param>
        /// <param name="nLoop">total循环数量 0为无限循环</param>
        public void Play(ref string strAcionName, int nStartFrame = 0, float fSpeed = 1.0f,
            float fBlendTime = 0.1f, int nLoop = 0, bool dontRePlaySameAni = false)
        {
            // These are stored before the empty-name check, so even a call that returns early
            // resets the loop count and clears the pause flag without touching any state's speed.
            m_fBlendTime = fBlendTime;
            m_fSpeed = fSpeed;
            m_nLoops = nLoop;
            m_bPause = false;
            if (m_Animations != null)
            {
                if (strAcionName == "")
                {
                    return;
                }

                // Three cases follow: the same clip has stopped, the same clip is still playing,
                // or a different clip is requested. Each applies the same wrap mode, start time
                // and speed before cross-fading.
                if (m_strCurAni == strAcionName)
                {
                    // The same clip has finished or was stopped, so it is started again from
                    // nStartFrame.
                    if (!m_Animations.IsPlaying(m_strCurAni))
                    {
                        if (m_AnimationInfo.TryGetValue(strAcionName, out m_CurAni))
                        {
                            //由于animation的unity bug删除律法机动开火动作wrapMode.default为保持就会出现动作一直进入空帧
                            if (m_nLoops == 1)
                            {
                                // A loop count of 1 holds the clip on its last frame; the else
                                // branch makes every other value, 0 included, loop indefinitely.
                                m_CurAni.m_AniState.wrapMode = WrapMode.ClampForever;
                            }
                            else
                            {
                                m_CurAni.m_AniState.wrapMode = WrapMode.Loop;
                            }

                            m_fLastTime = nStartFrame * ANI_FRAME_TIME;
                            m_CurAni.m_AniState.time = m_fLastTime;
                            m_CurAni.m_AniState.speed = fSpeed;
                            m_Animations.CrossFade(strAcionName, m_fBlendTime);
                            m_strCurAni = strAcionName;
                        }
                        else
                        {
                            DeBugLogger.LogError("{0} 没有 {1}的动作，播放失败！", m_Target.name, strAcionName);
                        }
                    }
                    else
                    {
                        // The clip is still playing. With dontRePlaySameAni set, the current
                        // playback is left untouched; otherwise the clip restarts from
                        // nStartFrame.
                        if (dontRePlaySameAni == true)
                        {
                            return;
                        }

                        if (m_AnimationInfo.TryGetValue(strAcionName, out m_CurAni))
                        {
                            //由于animation的unity bug删除律法机动开火动作wrapMode.default为保持就会出现动作一直进入空帧
                            if (m_nLoops == 1)
                            {
                                m_CurAni.m_AniState.wrapMode = WrapMode.ClampForever;
                            }
                            else
                            {
                                m_CurAni.m_AniState.wrapMode = WrapMode.Loop;
                            }

                            m_fLastTime = nStartFrame * ANI_FRAME_TIME;
                            m_CurAni.m_AniState.time = m_fLastTime;
                            m_CurAni.m_AniState.speed = fSpeed;
                            m_Animations.CrossFade(m_strCurAni, m_fBlendTime);
                        }
                        else
                        {
                            DeBugLogger.LogError("{0} 没有 {1}的动作，播放失败！", m_Target.name, strAcionName);
                        }
                    }

                }
                else
                {
                    // Switching clips: the cross-fade blends from whatever is playing into the new
                    // state over m_fBlendTime seconds.
                    if (m_AnimationInfo.TryGetValue(strAcionName, out m_CurAni))
                    {
                        m_fBlendTime = fBlendTime;
                        m_fSpeed = fSpeed;
                        m_nLoops = nLoop;
                        //由于animation的unity bug删除律法机动开火动作wrapMode.default为保持就会出现动作一直进入空帧
                        if (m_nLoops == 1)
                        {
                            m_CurAni.m_AniState.wrapMode = WrapMode.ClampForever;
                        }
                        else
                        {
                            m_CurAni.m_AniState.wrapMode = WrapMode.Loop;
                        }

                        m_fLastTime = nStartFrame * ANI_FRAME_TIME;
                        m_CurAni.m_AniState.time = m_fLastTime;
                        m_CurAni.m_AniState.speed = fSpeed;
                        m_Animations.CrossFade(strAcionName, m_fBlendTime);
                        m_strCurAni = strAcionName;
                    }
                    else
                    {
                        DeBugLogger.LogError("{0} 没有 {1}的动作，播放失败！", m_Target.name, strAcionName);
                    }
                }
            }
            else
            {
                // Without an Animation component the name is still recorded, so GetCurAni reports
                // what was requested.
                m_strCurAni = strAcionName;
            }

        }

        public void Pause()
        {
            if (m_CurAni != null)
            {
                // Speed zero freezes the clip in place. m_fSpeed keeps its value so Resume can
                // restore it.
                m_CurAni.m_AniState.speed = 0.0f;
                m_bPause = true;
            }
        }

        public void Resume()
        {
            if (m_CurAni != null)
            {
                m_CurAni.m_AniState.speed = m_fSpeed;
                m_bPause = false;
            }
        }

        public void SetAniSpeed(float fSpeed)
        {
            if (m_CurAni != null)
            {
                // Takes effect only after Play has found a clip; until then neither the state nor
                // the stored speed changes.
                m_CurAni.m_AniState.speed = fSpeed;
                m_fSpeed = fSpeed;
            }
        }

        public void SetAniCallback(OnActionEvent ActionEventCallBack, object param = null)
        {
            // Replaces any earlier callback instead of adding to it.
            m_ActionEventCallBack = ActionEventCallBack;
            m_param = param;
        }

        public string GetCurAni()
        {
            return m_strCurAni;
        }


        //清除资源到待机状态，切换场景时使用。
        public void Clear()
        {
            // States are set to null and event lists emptied before the dictionary is cleared.
            // Afterwards Init must run again before Play can find any clip.
            foreach (AnimationInfo aniInfo in m_AnimationInfo.Values)
            {
                if (aniInfo != null)
                {
                    aniInfo.m_AniState = null;
                }
                aniInfo.m_AniEvent.Clear();
            }

            m_ActionEventCallBack = null;
            m_param = null;
            m_AnimationInfo.Clear();

            m_Target = null;
            m_Animations = null;
            m_CurAni = null;
        }

        public void Update(float dt)
        {
            if (m_bPause == true)
            {
                return;
            }
        }
    }
}
