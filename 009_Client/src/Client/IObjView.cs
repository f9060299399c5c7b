using Engine;
using System.Collections.Generic;
using UnityEngine;

namespace Client
{
    /// <summary>
    /// 表现主类
    /// </summary>
    public interface IObjView
    {
        /// <summary>
        /// Part of the setup, which includes setData and chkCalllBackOnCreateRenderObj.
        /// </summary>
        void init();

        #region 参看enity那里

        GameObject HeadUIobj { get; }

        GameObject HurtBone { get; }
        GEventDispatcher Gevent { get; }



        #endregion

        CharacterData charData { get; }
        void setData(CharacterData charD);

        void Update(float dt);

        int GetID();

        /// <summary>
        /// 返回技能组件
        /// </summary>
        /// <returns>The skill part.</returns>
        ISkillPart getSkillPart();


        /// <summary>
        /// 返回角色对象
        /// </summary>
        /// <returns>The entity.</returns>
        IEntity getEntity();

        /// <summary>
        ///  设置碰撞盒 
        /// </summary>
        /// <param name="center">中心点.</param>
        /// <param name="height">碰撞盒高比.</param>
        /// <param name="Radius">半径</param>
        void setHitBox(Vector3 center, float height=2f, float Radius=0.5f, float headBoxOffect = 0f);

        /// <summary>
        /// 根据3d 环境 转换方向 根据键盘的上下左右
        /// </summary>
        /// <param name="keyState">Key state.</param>
        void changeDirectionBy3Dworld(int keyState);

        float getDirBy3Dworld(int keyState);

        float getMoveDir();
        void setMoveDir(float dir);    

        /// <summary>
        /// 根据MoveDir 的方向设置 角色方向
        /// </summary>
        void changeDirByMoveDir();

        /// <summary>
        /// 释放自己
        /// </summary>
        void Release();

        bool isDebug { get; set; }

        /// <summary>
        /// 得到当前的整体状态
        /// </summary>
        int GetCurStateID();

        /// <summary>
        /// Queried to check whether the current state can be paused.
        /// </summary>
        bool canPaushState();

        //开启无敌状态
        void beGod();

        //关闭无敌状态
        void beDog();

        //是在空中状态
        bool isAir();

        //飞行相关的方法
        void flyHigh();


        /// <summary>
        /// Camp number, which matches the camp parameter of the ICharacterSystem factories.
        /// </summary>
        int camp { get; set; }
        CharacterType charType { get; set; }
        
        IObjView target { get; set; }

        // 计时判断 的收集点
        List<IJudge> overJudge { get; }
        // 连接点 组
        List<ILinker> LinkerList { get; }
        

        // 技能处理形为方法 被攻击
        // 被攻击
        void attacked(HitBoxGroupInput hitData);

        /// <summary>
        /// Checks a hit by its sync key string.
        /// </summary>
        bool BeHurtChk(string synHitK);

        // 被惩罚
        // (攻击源 方角色， 攻击源 在攻击源的朝向方向， 是否硬直， 是否击飞，是否倒地没时间了)
        void beaten(IObjView hitter, int directionX, HitBoxGroupInput hitData,bool canBreak, int DebuffId);


        Vector3 targetPoint { get; set; }


        void addLoopEffect(IEffectRenderObj ef);
        void removeLoopEffectByName(string efName);

       void setTargetRange(bool show = false);

        string toStringCharDataStringLog();

        void chkCalllBackOnCreateRenderObj();
        /// <summary>
        /// Write-only, so the callback can be set but never read back through this interface.
        /// </summary>
        OnCreateRenderObj AvatarComCallback { set; }

    }

  

}
