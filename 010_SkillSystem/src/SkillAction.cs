/*
 * Plays one timed action frame by frame. Each Update advances a frame counter by speed, elapsed
 * time and GlobalData.frameRate, fires the commands stored under each frame index it passes, keeps
 * running long-lived commands, and fires the end commands once the counter reaches totalFrame.
 * fillData and AddActionFunction load the action from data, Begin or GotoFrame start it, Reset
 * clears its run state, and Release returns it to the pool. Per-group hit lists stop one hit box
 * group from hitting the same target twice. Commands marked onceEvent run once until Reset clears
 * their flags.
 */
using Client;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SkillSystem
{
    public class SkillAction : ISkillAction
    {
        public string modelName;

        private int _actionType = 0;
        /// <summary>
        /// Holds 0, 1 or 2, derived from the label in fillData.
        /// </summary>
        public int actionType { get { return _actionType; } set { _actionType = value; } }
        private IObjView _currentViewObj;

        public float lenght = 0f;
        public string clipName = "";
        public string animationName = "";
        public int wrapMode = 0;
        public bool useInAir = false;
        public string name = "";
        public float speed = 1.0f;
        public float fadeLength = 0.15f;
        private int _cancelPriority = 0;
        /// <summary>
        /// Starts at -1. Begin sets it back to -1, while Reset restores the value that fillData
        /// read from the data.
        /// </summary>
        private int _cancelPriorityLimit = -1;

        private string _actionLabel;
        public string actionLabel
        {
            get
            {
                return _actionLabel;
            }
            set
            {
                _actionLabel = value;
            }
        }

        /// <summary>
        /// SkillActionManager.fillAction sets this to the data length times GlobalData.frameRate,
        /// rounded, and it stays 0 if the data has no ActionData event. frameCount is clamped to
        /// it, and reaching it triggers the end commands.
        /// </summary>
        public float totalFrame;
        public float SkillLength
        {
            get
            {
                return totalFrame;
            }
        }

        public int cancelPriority
        {
            get
            {
                return _cancelPriority;
            }
            set
            {
                _cancelPriority = value;
            }
        }

        public int cancelPriorityLimit
        {
            get
            {
                return _cancelPriorityLimit;
            }
            set
            {
                _cancelPriorityLimit = value;
            }
        }

        public int skillActionId;
        public int id;
        public int bandSkillId;
        public int linkSkillId;
        public bool linkUpFrame;
        public bool syn = true;
        public bool bothDirection = false;

        private int defultCancelPriorityLimit;

        //动作执行事件
        public List<AFC_Base_Cmd> startActionFunctions = new List<AFC_Base_Cmd>();

        public List<AFC_Base_Cmd> endActionFunctions = new List<AFC_Base_Cmd>();

        public List<AFC_Base_Cmd> switchActionFunctions = new List<AFC_Base_Cmd>();

        /// <summary>
        /// Maps a frame index to the commands that fire at that frame. Several commands under one
        /// index run in the order they were added.
        /// </summary>
        public Dictionary<int, List<AFC_Base_Cmd>> frameFunctionsMap = new Dictionary<int, List<AFC_Base_Cmd>>();

        //动作监听事件
        public List<ComboRespond> attentionComboResponds = new List<ComboRespond>();

        public List<AFC_Base_Cmd> updataCmdList = new List<AFC_Base_Cmd>();

        //动作执行过程中成功击中的数据的列表（这个其实是服务端的数据）
        public ArrayList successHitDataIdList = new ArrayList();

        protected bool _justJumpAction = false;
        protected bool _pause = false;
        /// <summary>
        /// Counts frames, not seconds, and may be fractional. It is set to -speed when a looping
        /// action wraps.
        /// </summary>
        public float frameCount = 0f;
        protected float _frameSpeed = 1f;
        protected bool _isLoop = false;
        /// <summary>
        /// Index of the last frame whose commands have run. A value of -1 means none have run, so
        /// frame 0 still fires on the next advance.
        /// </summary>
        protected int _previousFrameIndex = -1; 
        public int nowIndex=0;
        public IObjView lastHittedObject = null;

        /// <summary>
        /// Records the targets already hit, per hit box group. addHitted fills it and cheakHitted
        /// reads it. Only Release clears it; Reset does not.
        /// </summary>
        public Dictionary<HitBoxGroupInput, List<IObjView>> HitterMap = new Dictionary<HitBoxGroupInput, List<IObjView>>();
        #region 构造析构
        public void initObjView(IObjView obj)
		{
			_currentViewObj = obj;
		}
		
		public IObjView currentViewObj()
		{
			return _currentViewObj;
		}

        public ISkillPart skillPart()
        {
            return _currentViewObj.getSkillPart();
        }

        /// <summary>
        /// Only speed and hit data are cleared here; frame position and once-event flags are left
        /// for Reset.
        /// </summary>
        public void Release()
        {
            speed = 1;
            resetHitData();
            SkillActionManager.instance.DestroySkillAction(this);
        }

        private void resetHitData()
        {
            HitterMap.Clear();
            lastHittedObject = null;
        }

        /// <summary>
        /// A group with no entry has hit nothing, so the result is false. When both oneTargetAtk
        /// and oneTargetAtkNotUseTarget are set, one recorded target blocks the whole group for
        /// every object; otherwise only the same object is blocked.
        /// </summary>
        public bool cheakHitted(IObjView obj, HitBoxGroupInput hitDataGroup)
        {
            bool hitted = false;
            if (HitterMap.ContainsKey(hitDataGroup))//动作中有配置这个组
            {
                if (hitDataGroup.oneTargetAtk && hitDataGroup.oneTargetAtkNotUseTarget && HitterMap[hitDataGroup].Count > 0)
                {
                    hitted = true;
                }
                else if (HitterMap[hitDataGroup].Contains(obj))//在配置信息中检测是否已经伤害过
                {
                    hitted = true;
                }
            }
            return hitted;
        }
        /// <summary>
        /// 记录被伤到的目标
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="hitDataGroup"></param>
        public void addHitted(IObjView obj, HitBoxGroupInput hitDataGroup)
        {
            if (!HitterMap.ContainsKey(hitDataGroup))
            {
                HitterMap[hitDataGroup] = new List<IObjView>();
            }
            // Each target is kept once per group, while lastHittedObject always moves to the
            // latest object passed in.
            if (!HitterMap[hitDataGroup].Contains(obj))
            {
                HitterMap[hitDataGroup].Add(obj);
            }
            lastHittedObject = obj;
        }

		public void Dispose()
		{
			
		}
        #endregion

		/// <summary>
		/// The order matters: running commands update first, then new frame commands fire, then the
		/// end check sees the counter after it has been clamped.
		/// </summary>
		public void Update( float dt )
		{
            checkCmdUpdate();
			checkAndRunFrameFunction();
            checkAnimationComplete();
		}

        public void addCmdUpdate(AFC_Base_Cmd cmd)
        {
            if (!updataCmdList.Contains(cmd))
            {
                updataCmdList.Add(cmd);
            }
        }

        private void delCmdUpdate(int idx)
        {
            this.updataCmdList.RemoveAt(idx);
        }

        private void checkCmdUpdate()
        {
            // RemoveAt shifts the next command into slot i, so --i makes the loop check that slot
            // again. The finished flag is cleared so the same command can be queued again later.
            for (int i = 0; i < updataCmdList.Count; ++i)
            {
                if (updataCmdList[i].finished)
                {
                    updataCmdList[i].finished = false;
                    delCmdUpdate(i);
                    --i;
                }
                else
                    updataCmdList[i].update();
            }
        }

        private void checkAnimationComplete()
        {
            if (frameCount >= totalFrame)
            {
                if (_isLoop)
                {
                    // Starting at -speed lets the next advance land back near frame 0. For
                    // example, with speed 1 and a tick worth exactly one frame, frameCount becomes
                    // 0 and curCount is floor(0 - (-1)) = 1, so frame 0's commands fire again.
                    frameCount = -this.speed;
                    _previousFrameIndex = -1;
                }

                // For a non-looping action the counter stays clamped at totalFrame, so this runs
                // on every later Update. onceEvent commands still fire only once; the others fire
                // each time.
                if (endActionFunctions.Count > 0)
                {
                    executeActionFunctionCommand(endActionFunctions);
                }
            }
        }
		
		private void checkAndRunFrameFunction()
		{
            // After GotoFrame, the frame it jumped to has already run, so this tick skips the
            // advance instead of firing that frame again.
            if (_justJumpAction)
            {
                _justJumpAction = false;
            }
            else
            {

                if (!_pause)
                {
                    // Pausing stops only the counter; checkCmdUpdate and the end check still run
                    // on each Update.
                    frameCount += speed * Time.deltaTime * GlobalData.frameRate;
                }


                if (frameCount > totalFrame)
                {
                    frameCount = totalFrame;
                }

                // curCount is the number of whole frame indices passed since the last one that
                // fired. For a non-looping action with _previousFrameIndex 3 and frameCount 5.7,
                // floor(2.7) = 2, so frames 4 and 5 fire and _previousFrameIndex ends at 5.
                int curCount = _isLoop ? Mathf.FloorToInt(frameCount % totalFrame - _previousFrameIndex) : Mathf.FloorToInt(frameCount - _previousFrameIndex);

                int preCount = _previousFrameIndex;
                for (int i = 0; i < curCount; i++)
                {
                    int curFrameIndex = preCount + i + 1;
                    _previousFrameIndex = curFrameIndex;

                    if (frameFunctionsMap.ContainsKey(curFrameIndex))
                    {
                        List<AFC_Base_Cmd> list = frameFunctionsMap[curFrameIndex];
                        executeActionFunctionCommand(list);
                    }
                }
            }
		}
		
        private void executeActionFunctionCommand(List<AFC_Base_Cmd> list)
		{
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    AFC_Base_Cmd afc = list[i];

                    // onceEvent commands are guarded by executed, which only resetOnceEvent
                    // clears.
                    if (afc.getData().onceEvent)
                    {
                        if (!afc.executed)
                        {
                            afc.execute();
                            afc.executed = true;
                        }
                    }
                    else
                    {
                        afc.execute();
                    }
                }
            }
		}
		
        public void Begin(int frame = 0, bool needSyn = true)
        {
            cancelPriorityLimit = -1;
            // A frame of -1 is treated as frame 0. The cancel limit goes to -1 here rather than to
            // the data default.
            frame = frame == -1?0:frame;
            GotoFrame(frame);
        }

        public void GotoFrame(int frame = 0)
        {
            frameCount = frame;

            // Start commands run on every GotoFrame call, not just the first, though onceEvent
            // ones are still held back by their flag.
            executeActionFunctionCommand(startActionFunctions);

            if (frameFunctionsMap.ContainsKey(frame))
            {
                List<AFC_Base_Cmd> list = frameFunctionsMap[frame];
                executeActionFunctionCommand(list);
            }

            // Marks the jumped-to frame as done, so the frame loop resumes from the next index.
            _previousFrameIndex = frame;
            _justJumpAction = true;
    
        }

        public void Paused()
        {

            // Needs initObjView to have set the view first. The entity is told before the flag is
            // set, while Resume clears the flag before telling it.
            this._currentViewObj.getEntity().OnMessage(EntityMessage.EntityCommand_Pause, null);
           
            _pause = true;
        }

        public bool isPaused()
        {
            return _pause;
        }

        public void Resume()
        {
            _pause = false;
           
            this._currentViewObj.getEntity().OnMessage(EntityMessage.EntityCommand_Resume, null);
        }

        private void resetOnceEvent(List<AFC_Base_Cmd> list)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                AFC_Base_Cmd afc = list[i];

                afc.executed = false;

                afc.finished = false;
            }            
        }

        public void Reset()
        {
            _previousFrameIndex = -1;
            frameCount = 0;
            _pause = false;
            nowIndex = 0;//因为重置了一次，所以要初始化循环变量
            // Clears executed and finished on the frame, start and end commands. Switch commands
            // are not touched, since executeSwichAction ignores those flags.
            foreach (List<AFC_Base_Cmd> single in frameFunctionsMap.Values)
            {
                resetOnceEvent(single);
            }
            resetOnceEvent(startActionFunctions);
            resetOnceEvent(endActionFunctions);
            _cancelPriorityLimit = defultCancelPriorityLimit;
            successHitDataIdList.Clear();    
        }

        public void executeSwichAction()
        {
            // Clearing updataCmdList first stops any command still updating from the old action
            // before the switch commands run. Every switch command runs on each call, whatever its
            // onceEvent setting.
            updataCmdList.Clear();
            if (switchActionFunctions == null)
            {
                return;
            }
            for (int i = 0; i < switchActionFunctions.Count; i++)
            {
                AFC_Base_Cmd afc = switchActionFunctions[i];
                afc.execute();
            }
        }

        public void fillData(AFC_SkillActionData_Data data, string strXmlName)
        {
            actionLabel = strXmlName;
            // "Attack" is tested first, so a label holding both words gets 1. For example,
            // "AirAttack_01" gives 1, "Skill_02" gives 2 and "Walk" gives 0; the test is
            // case-sensitive.
            if (actionLabel.IndexOf("Attack") != -1)
            {
                actionType = 1;
            }
            else
                if (actionLabel.IndexOf("Skill") != -1)
                {
                    actionType = 2;
                }
                else
                {
                    actionType = 0;
                }

            clipName = data.actionLabel;
            animationName = data.animationName;
            wrapMode = data.WrapMode;
            // Only wrapMode 1 loops; any other value plays once and stops at totalFrame.
            _isLoop = wrapMode == 1;
            id = data.id;
            bandSkillId = data.bandSkillId;
            useInAir = data.useInAir;
            name = data.actionName;
            speed = data.speed;
            fadeLength = data.fadeLength;
            cancelPriority = data.cancelPriority;
            linkSkillId = data.linkSkillId;
            linkUpFrame = data.linkUpFrame;
            // The data value is kept separately so that Reset can restore it.
            defultCancelPriorityLimit = cancelPriorityLimit = data.cancelPriorityLimit;
            syn = data.syn;
            bothDirection = data.bothDirection;
        }

        public void AddActionFunction(int frameIndex, AFC_Base_Data afd)
        {
            // Each call builds a new command through SkillActionLib, so executed and finished
            // flags belong to that one entry only.
            List<AFC_Base_Cmd> list = frameFunctionsMap.ContainsKey(frameIndex) ? frameFunctionsMap[frameIndex] : new List<AFC_Base_Cmd>();
            
            AFC_Base_Cmd afc = SkillActionLib.getAFC(afd.eventsType);
            afc.initAction(this, afd);
            
            list.Add(afc);
            frameFunctionsMap[frameIndex] = list;
        }
    }
}
