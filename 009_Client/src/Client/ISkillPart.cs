/*
 * Skill component contract: init binds it to an IObjView, a model name and a controller kind, and
 * changeCtrl swaps the controller later. It runs skill actions directly or by label from a pool,
 * checks cooldowns and combos, applies and syncs buffs, and picks an action name from hit data and
 * lying and in-air flags. skillDir, skillTargetPoint and isUseSKillIng hold the state of the skill
 * in use.
 */
using Engine;
using System.Collections.Generic;
using UnityEngine;

namespace Client
{
    public interface ISkillPart
    {
        void Update(float dt);
        IController getCtrl();
        void Release();

        bool addBuffer(int buffDId);
        void chkBufferList(List<int> buffDIdList);
        void Synbuff(int bufferId, int count, int hpChange, int leftTime);

        void changeCtrl(CtrlType ctrltype);

        ISkillAction currentSkillAction();
        float currentActionFrames();

        void doActionSkill(ISkillAction action, int startFrame = 0, bool syn = true);
        void doActionSkillByLabel(string name, int startFrame = 0, bool syn = true);
        ISkillAction getActionFromPool(string name);

        void UseSKillByActionLabel(string actionName = "");
        bool chkSkillClientFirst();
        void UseClientFirstSKillByActionLabel(string actionName = "");
        bool chkNoCdSkillByActionLabel(string action);
        int getCurrentNoCDSkillId();
        void cancelSynUseSkill();

        void init(IObjView objV, string modelName, CtrlType ctrltype);
        void initSkillCDandCombo();
        int getNoCDSkillId(bool justSkill = false);
        bool chkSkillDic(string action);
        bool chkSkillisCding(string action);
        string getBearAction(HitBoxGroupInput hbd, bool isLie, bool inAir);

        float skillDir { get; set; }
        Vector3 skillTargetPoint { get; set; }
        bool isUseSKillIng { get; set; }
    }
}
