/*
 * Contract for one skill action. It begins at a frame with optional sync, updates with a time
 * step, can jump to a frame, pause and resume, and exposes its label, type, cancel priorities and
 * length. It keeps a record of units struck per hit group through cheakHitted and addHitted.
 */
using Engine;
using SevenZip;
using UnityEngine;

namespace Client
{
    public interface ISkillAction
    {
        
        void Update(float dt);

        //技能标签
        string actionLabel { get; }
        //技能类型
        int actionType { get; }

        //技能打断优先级
        int cancelPriority { get; }
        //技能可打断优先级
        int cancelPriorityLimit { get; }

        //开始释放一个技能动作
        void Begin(int frame = 0,bool needSyn = true);
        //从某个frame播放动作
        void GotoFrame(int frame = 0);
        //可以被打断的时候，打断这个动作
        void Paused();

        bool isPaused();
        //恢复播放这个动作
        void Resume();
        //清除
        void Release();

        /// <summary>
        /// 长度
        /// </summary>
        float SkillLength{ get;}

        bool cheakHitted(IObjView obj, HitBoxGroupInput  hitDataGroup);
        void addHitted(IObjView obj, HitBoxGroupInput hitDataGroup);

    }
}
