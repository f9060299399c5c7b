/*
 * Keeps one character's skills, answers cooldown, range and soul-cost checks against the current
 * target, and picks a usable skill for automatic play. reset rebuilds everything from the
 * character's skill id list. It fills skillDic and the character's SkillDataDic under the same
 * action labels, but only skills that are not second-link attacks go into skillList, which update
 * ticks and getNoCDSkillId scans. Range checks measure on the XZ plane and subtract the target's
 * radius, so they need skPart.obj.target to be set. getNoCDSkillId stores its pick in
 * currentNoCDSkillId, which SkillPart reads back later.
 */
using System.Collections.Generic;
using Client;
using UnityEngine;

namespace SkillSystem
{
    public class SkillManager : GEventDispatcher
    {
        /// <summary>
        /// Skills whose cooldowns are ticked and which can be picked automatically; reset leaves
        /// second-link attacks out.
        /// </summary>
        protected List<Skills> skillList = new List<Skills>();
        /// <summary>
        /// Every skill by action label, including second-link attacks; a duplicate label keeps the
        /// later skill.
        /// </summary>
        protected Dictionary<string, Skills> skillDic = new Dictionary<string, Skills>();
        /// <summary>
        /// Scratch list that each getNoCDSkillId call clears and refills.
        /// </summary>
        protected List<Skills> noCdSkillList = new List<Skills>();
        /// <summary>
        /// Last pick of getNoCDSkillId, or -1 when nothing was usable.
        /// </summary>
        public int currentNoCDSkillId = 0;

        protected SkillPart skPart;

        public SkillManager(SkillPart skPart)
        {
            this.skPart = skPart;
        }

        public Skills getSkill(string skillName)
        { 
            // Indexes directly, so an unregistered label throws KeyNotFoundException; callers
            // check the label first where it may be missing.
            return skillDic[skillName];
        }

        public override void Dispose()
        {
            skillDic.Clear();
            for (int i = 0; i < skillList.Count; i++)
            {
                skillList[i].Dispose();
            }
            skillList.Clear();
            noCdSkillList.Clear();
            skPart = null;
            base.Dispose();
        }

        public void reset()
        {
            // Both label maps are emptied before the rebuild so labels from the previous skill set
            // do not linger.
            skillDic.Clear();
            skPart.obj.charData.SkillDataDic.Clear();
            Skills skill;
            for (int i = 0; i < skillList.Count; i++)
            {
                skillList[i].Dispose();
            }
            skillList.Clear();
            if (skPart.obj.charData.SkillIDlist != null)
            {
                // weight carries over between iterations; when CharId is 0 it stays 1 for every
                // placeholder skill.
                int weight = 1;
                for (int i = 0; i < skPart.obj.charData.SkillIDlist.Length; i++)
                {
                    SkillData skillData;
                    // A CharId of 0 gets an empty SkillData instead of a config lookup.
                    if (skPart.obj.charData.CharId != 0)
                    {
                        int skillId = skPart.obj.charData.SkillIDlist[i];
                        skillData = SkillSystem.CreatSkillDataByCfgData(skillId,skPart.obj.charData.level);
                        weight = CfgData.skill[skillId].SkillWeight;
                    }
                    else
                    {
                        skillData = new SkillData();
                    }
                    // The loop index i becomes the skill's type.
                    skill = new ActionSkills(skPart, skillData, weight, i);
                    // Second-link attacks stay reachable by label through skillDic, but update
                    // never ticks them and getNoCDSkillId never offers them.
                    if (!skillData.isSecondLinkAtk)
                    {
                        skillList.Add(skill);
                    }
                    skillDic[skill.SkillData().ActionLable] = skill;
                    skPart.obj.charData.SkillDataDic[skill.SkillData().ActionLable] = skillData;
                }
            }
        }

        public void update()
        {
            for (int i = 0; i < skillList.Count; i++)
            {
                // This must run each frame for cooldowns to run out, since Skills.Run subtracts
                // Time.deltaTime.
                skillList[i].Run();
            }
        }

        public bool chkSkillisCding(string action)
        {
            // An unknown label reports as cooling, so callers do not try to use it.
            if (skillDic.ContainsKey(action))
            {
                return skillDic[action].isCDing;
            }
            else
                return true;
        }

        public bool chkSkillDic(string action)
        {
            // Height is dropped. With self at (0,5,0), the target at (3,0,4) and a target radius
            // of 1, the distance is 5 - 1 = 4, which is then compared with SkillDistance.
            Vector3 start = new Vector3(skPart.obj.getEntity().GetPos().x, 0, skPart.obj.getEntity().GetPos().z);
            Vector3 end = new Vector3(skPart.obj.target.getEntity().GetPos().x, 0, skPart.obj.target.getEntity().GetPos().z);
            float dic = Vector3.Distance(end, start) - skPart.obj.target.charData.radius;
            return skillDic[action].chkDic(dic);
        }


        public void useSkill(string action)
        {
            // Unknown labels are ignored.
            if (skillDic.ContainsKey(action))
            {
                skillDic[action].UseSkill();
            }
        }

        public bool chkNoCdSkillByActionLabel(string action)
        {
            if (skillDic.ContainsKey(action))
            {
                Skills skillist = skillDic[action];
                if (!skillist.isCDing)
                {
                    Vector3 start = new Vector3(skPart.obj.getEntity().GetPos().x, 0, skPart.obj.getEntity().GetPos().z);
                    Vector3 end = new Vector3(skPart.obj.target.getEntity().GetPos().x, 0, skPart.obj.target.getEntity().GetPos().z);
                    float dic = Vector3.Distance(end, start);
                    // A skill with a soul cost is usable only when the character holds at least
                    // that many souls; a cost of 0 skips the check.
                    if (skillist.skillSoulCount > 0)
                    {
                        if (skPart.obj.charData.mySkillSoulCount >= skillist.skillSoulCount)
                        {
                            if (skillist.chkDic(dic - skPart.obj.target.charData.radius))
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        if (skillist.chkDic(dic - skPart.obj.target.charData.radius))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public int getNoCDSkillId(bool justSkill = false)
        {
            noCdSkillList.Clear();
            Vector3 start = new Vector3(skPart.obj.getEntity().GetPos().x, 0, skPart.obj.getEntity().GetPos().z);
            Vector3 end = new Vector3(skPart.obj.target.getEntity().GetPos().x, 0, skPart.obj.target.getEntity().GetPos().z);
            float dic = Vector3.Distance(end, start);
           
            for (int i = 0; i < skillList.Count; i++)
            {
                // justSkill leaves out normal attacks so only real skills are candidates.
                if (justSkill && skillList[i].SkillData().isNormalAtk)
                {
                    continue;
                }
                if (!skillList[i].isCDing)
                {
                    if (skillList[i].skillSoulCount > 0)
                    {
                        if (skPart.obj.charData.mySkillSoulCount >= skillList[i].skillSoulCount)
                        {
                            if (skillList[i].chkDic(dic - skPart.obj.target.charData.radius))
                            {
                                noCdSkillList.Add(skillList[i]);
                            }
                        }
                    }
                    else
                    {
                        if (skillList[i].chkDic(dic - skPart.obj.target.charData.radius))
                        {
                            noCdSkillList.Add(skillList[i]);
                        }
                    }
                }
                
            }
            // One candidate is taken directly, several go through the weighted draw, and none
            // gives -1.
            if (noCdSkillList.Count == 1)
            {
                currentNoCDSkillId = noCdSkillList[0].SkillData().SkillID;
            }
            else if (noCdSkillList.Count > 1)
            {
                currentNoCDSkillId = noCdSkillList[getRulesWeight(noCdSkillList)].SkillData().SkillID;
            }
            else
            {
                currentNoCDSkillId = -1;
            }
            return currentNoCDSkillId;
            
            
            
        }

        /// <summary>
        /// Returns an index into list. Any skill with weight exactly 10000 wins at once, the first
        /// such in list order. Otherwise it builds cumulative shares and picks the first whose
        /// bound reaches a value drawn for this character's pvpId. Weights 1 and 3 give bounds 0.25
        /// and 1.0, so a draw of 0.3 picks index 1. If no bound reaches the draw, index 0 is
        /// returned.
        /// </summary>
        private int getRulesWeight(List<Skills> list)
        {
            int num = 0;
            int currentWeight = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].weight == 10000)
                {
                    num = i;
                    return num;
                }
                else
                {
                    currentWeight += list[i].weight;
                }
            }
            List<float> weightList = new List<float>();
            for (int i = 0; i < list.Count; i++)
            {
                // Each share is this weight divided by the total of all weights, added to the
                // previous bound.
                float ss = (float)list[i].weight / (float)currentWeight;
                if(i>0)
                    ss += weightList[i - 1];
                weightList.Add(ss);
            }
            
            float dd = RandomSeed.getRandom(skPart.obj.charData.pvpId);
            for (int i = 0; i < list.Count; i++)
            {
                if (dd <= weightList[i])
                {
                    num = i;
                    break;
                }
            } 
            return num;
        }
    }
}
