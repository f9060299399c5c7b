/*
 * Builds the skill system once, keeps the client global it was given in a static field, creates a
 * SkillPart per caller, and turns a skill config row into SkillData. SkillManager.reset calls
 * CreatSkillDataByCfgData for each skill id of a character, passing the character's level.
 */
using UnityEngine;
using Client;

namespace SkillSystem
{
    public class SkillSystem : ISkillSystem
    {
        /// <summary>
        /// This field is static, so getClientGlobal returns the value given to the most recently
        /// constructed SkillSystem.
        /// </summary>
        private static IClientGlobal m_ClientGlobal = null;

        public ISkillPart CreateSkillPart()
        {
            // Each call returns a new part that is not yet initialized; init and
            // initSkillCDandCombo must be called on it before use.
            ISkillPart part = new SkillPart();
            return part;
        }

        public SkillSystem(IClientGlobal clientGlobal)
        {
            m_ClientGlobal = clientGlobal;
        }

        public static IClientGlobal getClientGlobal()
        {
            return m_ClientGlobal;
        }

        /// <summary>
        /// Copies one config row into a new SkillData at the given level. An integer flag becomes
        /// true only when it is exactly 1; any other value gives false. skillCD stays in
        /// milliseconds, and Skills divides it by 1000.
        /// </summary>
        public static SkillData CreatSkillDataByCfgData(int skillDataId, int level)
        {
            SkillData data = new SkillData();
            data.SkillID = skillDataId;
            data.SkillLevel = level;
            data.ActionLable = CfgData.skill[skillDataId].ActionLabel;
            data.skillName = CfgData.skill[skillDataId].SkillName;
            data.Job = CfgData.skill[skillDataId].Job;
            data.skillCD = CfgData.skill[skillDataId].skillCD;
            data.SkillType = CfgData.skill[skillDataId].SkillType;
            data.isNormalAtk = CfgData.skill[skillDataId].isNormalAtk == 1 ? true : false;
            data.isSecondLinkAtk = CfgData.skill[skillDataId].isSecondLinkAtk == 1 ? true : false;
            data.isOneTargetAtk = CfgData.skill[skillDataId].isOneTargetAtk == 1 ? true : false;
            data.isFaceToTargetAtk = CfgData.skill[skillDataId].isFaceToTargetAtk == 1 ? true : false;
            data.isClientSynHitFirst = CfgData.skill[skillDataId].ClientHitSynFirst == 1 ? true : false;
            data.SkillDistance = CfgData.skill[skillDataId].SkillDistance;
            data.SkillRangeEf = CfgData.skill[skillDataId].SkillRangeEf;
            data.SkillDicRangeEf = CfgData.skill[skillDataId].SkillDicRangeEf;
            data.SkillRangeEf_Fail = CfgData.skill[skillDataId].SkillRangeEf_Fail;
            data.SkillDicRangeEf_Fail = CfgData.skill[skillDataId].SkillDicRangeEf_Fail;
            data.AttackNum = CfgData.skill[skillDataId].AttackNum;
            data.AttackNumAdded = CfgData.skill[skillDataId].AttackNumAdded;
            data.AttackNumDBAdd = CfgData.skill[skillDataId].AttackNumDBAdd;
            data.Hatred = CfgData.skill[skillDataId].Hatred;
            data.SummonMonstersId = CfgData.skill[skillDataId].summonMonstersId;
            data.BuffId = CfgData.skill[skillDataId].BuffId;
            data.deBufferId = CfgData.skill[skillDataId].deBuffId;
            data.AngerNum = CfgData.skill[skillDataId].AngerNum;
            data.needSoulCount = CfgData.skill[skillDataId].SoulCost;
            // Rates are stored in ten-thousandths, so a config value of 15000 gives 1.5.
            data.TownAtkRate = CfgData.skill[skillDataId].TownAtkRate / 10000f; //新增NPC波伤害系数
            data.HeroAtkRate = CfgData.skill[skillDataId].HeroAtkRate / 10000f;



            return data;
        }
    }

    public class SkillSystemCreator
    {
        private static SkillSystem m_SkillSys = null;

        /// <summary>
        /// The first call creates the system; later calls return that same instance and ignore
        /// their clientGlobal argument.
        /// </summary>
        public static ISkillSystem CreateSkillSystem(IClientGlobal clientGlobal)
        {
            if (m_SkillSys == null)
            {
                m_SkillSys = new SkillSystem(clientGlobal);
            }
            return m_SkillSys;
        }
    }
}
