/*
 * Tracks one skill's cooldown and range. UseSkill starts the cooldown, and Run counts it down by
 * Time.deltaTime each frame; at zero it clears isCDing and dispatches SkillCD_COMPLETE. chkDic
 * compares a distance with the skill's range. ActionSkills adds an anger cost or gain, scales the
 * cooldown by skill speed and starts the skill's action on the owning SkillPart.
 */
using Client;
using UnityEngine;

namespace SkillSystem
{
    public class Skills:GEventDispatcher
    {
        public static string SkillCD_COMPLETE = "SkillCD_COMPLETE";
        protected CharacterData charData;
        protected SkillPart skPart;
        protected SkillData _skillData;
        public float liftTime;//剩余CD时间
        public float maxTime;
        public bool isCDing =false;
        public int _type = 0;
        public int maxRollCd = 7;
        private bool isRuner = false;
        /// <summary>
        /// Share in the weighted draw of SkillManager.getNoCDSkillId; a weight of 10000 makes the
        /// skill win outright.
        /// </summary>
        public int weight = 1;
        /// <summary>
        /// Souls needed before SkillManager offers this skill; 0 means no soul check.
        /// </summary>
        public int skillSoulCount = 0;

        public Skills(SkillPart skPart,SkillData skillData = null,int weight = 1,int type = 0)
        {
            this.skPart = skPart;
            this.weight = weight;
            this.charData = skPart.obj.charData;
            this._type = type;
            

            liftTime = 0;

            if (skillData != null)
            {
                _skillData = skillData;
                // The config cooldown is in milliseconds, so 3000 gives 3 seconds; without
                // skillData, maxTime stays 0.
                maxTime = skillData.skillCD / 1000f;
                skillSoulCount = skillData.needSoulCount;
            }
        }


        public virtual bool UseSkill()
        {
            // liftTime, not isCDing, decides whether the skill may be used.
            if (liftTime <= 0)
            {
                isCDing = true;
                liftTime = maxTime;
                return true;
            }
            else
                return false;
        }

        public void skillStartCd()
        {
        }

        public bool chkDic(float Dic)
        {
            // The range is inclusive, so a distance equal to SkillDistance passes.
            return Dic <= _skillData.SkillDistance;
        }

        public virtual void Run()
        {
            if (!isCDing) return;
            liftTime -= Time.deltaTime;

            // Overshoot below zero is clamped so the next use starts from a clean value.
            if(liftTime <=0)
            {
                liftTime = 0;
                isCDing = false;
                finish();
            }
        }

        public virtual void finish()
        {
            dispatchEventWith(SkillCD_COMPLETE, this);
        }

        public override void Dispose()
        {
            charData = null;
            _skillData = null;
            skPart = null;
            base.Dispose();
        }

        public Client.SkillData SkillData()
        {
            return _skillData;
        }

        public int getType()
        {
            return _type;
        }
    }

    public class ActionSkills: Skills
    {
        public ActionSkills(SkillPart skPart, SkillData skillData = null, int weight = 1, int type = 0):
            base(skPart, skillData, weight, type)
        { 
        }

        private void addAnger()
        {
            changeAnger(_skillData.AngerNum);

            // Gains are clamped: 90 anger plus 20 with a maximum of 100 ends at 100.
            if (charData.AngerCur.Number > charData.AngerMax.Number)
            {
                charData.AngerCur = (CenterStarInt)charData.AngerMax.Number;
            }
        }

        private void changeAnger(int angerNum)
        {
            charData.AngerCur = (CenterStarInt)(charData.AngerCur.Number + angerNum);
        }

        public override bool UseSkill()
        {
            if (liftTime <=0)
            {
                // A negative AngerNum is a cost. With 30 anger and an AngerNum of -50, the use is
                // refused and no cooldown starts; otherwise the cost is subtracted.
                if (_skillData.AngerNum < 0)
                {
                    if (charData.AngerCur.Number < Mathf.Abs(_skillData.AngerNum))
                    {
                        return false;
                    }
                    else
                    {
                        changeAnger(_skillData.AngerNum);
                    }
                }

                if(_skillData.AngerNum > 0)
                {
                    addAnger();
                }
                // The cooldown shrinks as skillSpeed rises above 1: 3000 ms at speed 1.2 gives 3 *
                // (1 - 0.2) = 2.4 seconds, and speed 1 keeps 3 seconds.
                liftTime = _skillData.skillCD / 1000f * (1-(charData.skillSpeed-1));
                // The action starts through SkillPart before isCDing is set.
                skPart.doActionSkillByLabel(_skillData.ActionLable);
                isCDing = true;
                return true;
            }
            else
                return false;
        }
    }
}
