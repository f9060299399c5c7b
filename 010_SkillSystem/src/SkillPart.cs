/*
 * Per-character skill component that ties together the skill manager, buffs, the input controller
 * and the action that is playing. init stores the view and creates the SkillManager.
 * initSkillCDandCombo must follow it: it creates the buffs, the weapon prefix and the controller
 * before skills are rebuilt. Skill use goes through SkillManager, whose ActionSkills call back
 * into doActionSkillByLabel, and doActionSkill ends the previous action before it starts the new
 * pooled one for this model. Each frame, Update ticks skill cooldowns, buffs, the controller and
 * the current action in that order.
 */
using System.Collections.Generic;
using UnityEngine;
using Client;

namespace SkillSystem
{
    public class SkillPart: GEventDispatcher, ISkillPart{
        private bool _isMychar = false;
        /// <summary>
        /// The action playing now; only doActionSkill sets it, and it is released when replaced or
        /// in Release.
        /// </summary>
        private SkillAction currentAction;
        /// <summary>
        /// Model name passed to the action pool, so actions are fetched per model.
        /// </summary>
        private string ModelName;

		public IObjView obj;
		protected IController Ctrl;
        protected SkillManager skillM;
        public BufferManager buffM;
        /// <summary>
        /// 当前动作类型
        /// </summary>
        public int currentActionType;
        /// <summary>
        /// Type of the action before the last one started; both type fields change only when a
        /// non-null action begins.
        /// </summary>
        public int oldActionType;
		protected string _currentActionLabel;
        private CtrlType _ctrltype;

        public SkillPart()
        {
        }

        public void init(IObjView objV, string modelName, CtrlType ctrltype)
        {
            obj = objV;
            ModelName = modelName;
            _ctrltype = ctrltype;
            // Only the manager is created here; it stays empty until initSkillCDandCombo or
            // resetSkill calls reset.
            skillM = new SkillManager(this);
        }

        public void initSkillCDandCombo()
        {
            buffM = new BufferManager(obj);
            // The weapon prefix is set before the controller and skills are built.
            initStrWeapon();
            Ctrl = ControllerSystem.instance.CreateController(this, _ctrltype);
            skillM.reset();
        }

        public bool addBuffer(int buffDId)
        {
            return buffM.addBuffer(buffDId);
        }

        public void chkBufferList(List<int> buffDIdList)
        {
            buffM.chkBufferList(buffDIdList);
        }

        public void Synbuff(int bufferId, int count, int hpChange, int leftTime)
        {
            buffM.Synbuff(bufferId, count, hpChange, leftTime);
        }

        public void changeCtrl(CtrlType ctrltype)
        {
            // Asking for the current type does nothing, so the controller is not recreated.
            if (_ctrltype == ctrltype) return;
            _ctrltype = ctrltype;
            if (Ctrl != null)
            {
                // The old controller is released before the new one is created.
                Ctrl.Release();
                Ctrl = null;
            }
            Ctrl = ControllerSystem.instance.CreateController(this, _ctrltype);
            // Only a combo controller triggers a skill rebuild on switch; other controllers keep
            // the current skills.
            if (Ctrl is ComboController)
            {
                resetSkill();
            }
        }

        public void resetSkill()
        {
            initStrWeapon();
            // initCombo runs before skillM.reset, so the combo controller is prepared before
            // skills are rebuilt.
            if (Ctrl != null && Ctrl is ComboController)
            {
                (Ctrl as ComboController).initCombo();
            }
            skillM.reset();
        }

        private void initStrWeapon()
        {
            // Writes a prefix into weaponState from the weapon type. "0" + 1 + "_" concatenates as
            // strings to "01_", WAND gives "02_", SHOT gives "03_" and NULL gives the empty
            // string; other values keep the old prefix.
            switch (obj.charData.weaponType)
            {
                case WeaponType.NULL:
                    obj.charData.weaponState = "";
                    break;
                case WeaponType.CHOU:
                    obj.charData.weaponState = "0" + 1 + "_";
                    break;
                case WeaponType.WAND:
                    obj.charData.weaponState = "0" + 2 + "_";
                    break;
                case WeaponType.SHOT:
                    obj.charData.weaponState = "0" + 3 + "_";
                    break;
            }
        }

        private bool _isUseSKillIng = false;

        public bool isUseSKillIng
        {
            get { return _isUseSKillIng; }
            set { _isUseSKillIng = value; }
        }

        private float _skillDir = 0;

        public float skillDir
        {
            set { _skillDir = value; }
            get { return _skillDir; }
        }

        private Vector3 _skillTargetPoint = new Vector3();

        public Vector3 skillTargetPoint
        {
            set { _skillTargetPoint = value; }
            get { return _skillTargetPoint; }
        }

        public IController getCtrl()
        {
            return Ctrl;
        }

        public void Release()
        {
            // Buffs are cancelled first, then the controller, skills and current action are torn
            // down before obj is cleared.
            buffM.cancelALL();
            if (Ctrl != null)
            {
                Ctrl.Release();
                Ctrl = null;
            }
            if (skillM != null)
            {
                skillM.Dispose();
            }
            if (currentAction != null)
            {
                currentAction.Release();
                currentAction = null;
            }
            obj = null;
            Dispose();
        }

        public void Update(float dt)
        {
            // Before init, skillM is null and nothing runs; before initSkillCDandCombo, buffM is
            // null, so only cooldowns tick and the controller, not yet created, is skipped.
            if (skillM == null) return;
            skillM.update();
            if (buffM == null) return;
            buffM.Update();
            Ctrl.Update(dt);
            if (currentAction != null)
            {
                currentAction.Update(dt);
            }
        }
		public string getBearAction(HitBoxGroupInput hbd, bool isLie, bool inAir) {
			return HurtActionLib.getBearAction(hbd, isLie, inAir);
		}

        /// <summary>
        /// Reports whether the running action belongs to a skill that syncs its hits client-first.
        /// A label that is not a configured skill, for example while standing, gives false.
        /// </summary>
        public bool chkSkillClientFirst()
        {
            // The SkillDataDic check must come first, because getSkill indexes skillDic directly
            // and throws for a label that reset did not register.
            if (skillM == null || currentAction == null || !obj.charData.SkillDataDic.ContainsKey(currentAction.actionLabel))
                return false;
            return skillM.getSkill(currentAction.actionLabel).SkillData().isClientSynHitFirst;
        }

        public bool chkSkillDic(string action)
        {
            return skillM.chkSkillDic(action);
        }

        public bool chkSkillisCding(string action)
        {
            return skillM.chkSkillisCding(action);
        }

        public int getNoCDSkillId(bool justSkill = false)
        {
            return skillM.getNoCDSkillId(justSkill);
        }

        public bool chkNoCdSkillByActionLabel(string action)
        {
            return skillM.chkNoCdSkillByActionLabel(action);
        }

        public SkillManager getSkillManager()
        {
            return skillM;
        }

        /// <summary>
        /// 按动作标签使用技能
        /// </summary>
        /// <param name="actionName"></param>
        public void UseSKillByActionLabel(string actionName = "")
        {
            // Idle and run use the skill at once and dizzy blocks it. Any other state uses it only
            // when charData.Syn is false, and attack or gather first get a STATE_NORMAL event.
            if (obj.GetCurStateID() == GameMachine.IDLE || obj.GetCurStateID() == GameMachine.RUN)
            {
                skillM.useSkill(actionName);
            }
            else if (obj.GetCurStateID() == GameMachine.DIZZY)
            {
                return;
            }
            else
            {
                if (!obj.charData.Syn)
                {
                    if(obj.GetCurStateID() == GameMachine.ATTACK || obj.GetCurStateID() == GameMachine.GATHER)
                    {
                        obj.Gevent.dispatchEvent(new GEvent(CharEvent.STATE_NORMAL));
                    }
                    skillM.useSkill(actionName);
                }
            }
        }

        /// <summary>
        /// 同步使用客户端最先代表
        /// </summary>
        /// <param name="actionName"></param>
        public void UseClientFirstSKillByActionLabel(string actionName = "")
        {
            // getSkill throws if actionName is not a registered label.
            Skills skillist = skillM.getSkill(actionName);
            // The facing is the entity's Y rotation truncated to an int.
            int dir = (int)obj.getEntity().GetRotate().y;
            // 0 is sent as the target id when there is no target.
            int targetPvpId = 0;
            if (obj.target != null)
            {
                targetPvpId = obj.target.charData.pvpId;
            }
            synUseClientFirstSkill(skillist.SkillData(), targetPvpId, obj.targetPoint, dir);
        }

        public void synUseClientFirstSkill(SkillData skD, int targetPvpId, Vector3 targetPoint, int dir)
        {
            // A fresh seed is stored in both of this character's seed tables before the skill
            // starts, and the same seed goes out as the event's last argument.
            int seedID = RandomSeed.getSeedBegin();
            RandomSeed.charDRandeomSeed[obj.charData.pvpId] = seedID;
            RandomSeed.charD_Hurt_RandeomSeed[obj.charData.pvpId] = seedID;
            skillM.useSkill(skD.ActionLable);
            // The list always starts with targetPvpId, which is 0 when there was no target. For
            // skills that are not single-target, the list is passed to the client-first hit check
            // with the action label before it is sent in the event.
            List<int> targetIdlist = new List<int>();
            targetIdlist.Add(targetPvpId);
            if (!skD.isOneTargetAtk)
            {
                HitTestSystem.ChkClientFirstHitTargetList(obj, skD.ActionLable, targetIdlist);
            }
            //实际技能伤害
            obj.Gevent.dispatchEvent(new GEvent(CharEvent.Syn_ClientFirstSkill, new object[] { obj.charData.pvpId, skD.SkillID, dir, targetIdlist, targetPoint, obj.getEntity().GetPos(), seedID }));
        }

        public void cancelSynUseSkill()
        {
            // Only a combo controller tracks a syncing skill; for other controllers this does
            // nothing.
            if (Ctrl != null && Ctrl is ComboController)
            {
                (Ctrl as ComboController).synUseIngSkill = false;
            }
        }

        public int getCurrentNoCDSkillId()
        {
            return skillM.currentNoCDSkillId;
        }

        public void UseingSKill(string actionName,int frame = 0,bool syn =true)
        {
            // Both entry points fetch a pooled action for the label and start it at frame with the
            // syn flag.
            doActionSkill(getActionFromPool(actionName),frame,syn);
        }
        public void doActionSkillByLabel(string actionName, int frame = 0, bool syn = true)
        {
            doActionSkill(getActionFromPool(actionName), frame, syn);
        }

        /// <summary>
        /// character使用技能的入口函数
        /// </summary>
        /// <param name="action"></param>
        public void doActionSkill(ISkillAction action ,int frame =0,bool syn = true)
        {
            string lastLabel = ProjectActionLabel.STAND;
            // The previous action runs its switch step, is announced through CharEvent_ActionOver
            // and is then released, in that order, before the new one is set.
            if (currentAction != null)
            {
                lastLabel = currentAction.actionLabel; 
                //切换状态。
                currentAction.executeSwichAction();
                dispatchEvent(new GEvent(BattleEventType.CharEvent_ActionOver,currentAction));
                currentAction.Release();
            }

            // A null action, including one from a null label in getActionFromPool, falls back to
            // the pooled stand action; that action is stored without Begin and without updating
            // the label or the action types.
            if(action == null )
            {
                currentAction = (getActionFromPool(ProjectActionLabel.STAND) as SkillAction);
            }
            else
            {
                // Entity movement stops before the new action starts.
                obj.getEntity().OnMessage(EntityMessage.Stop, null);
                currentAction = (action as SkillAction);
                // With netHit on and a network controller, returning to stand clears the charge
                // flag.
                if(GlobalData.netHit && currentAction.actionLabel == ProjectActionLabel.STAND && Ctrl is NetController)
                {
                    obj.charData.isCharge = false;
                }
                // Playback speed follows the character's skill speed, the same value that shortens
                // ActionSkills cooldowns.
                currentAction.speed = obj.charData.skillSpeed;
                currentAction.Begin(frame,syn);
                _currentActionLabel = currentAction.actionLabel;
                // The previous type moves to oldActionType before currentActionType takes the new
                // one.
                oldActionType = currentActionType;
                currentActionType = currentAction.actionType;
            }
        }

        public ISkillAction getActionFromPool(string name)
        {
            // A null name returns null, which doActionSkill turns into the stand action.
            if (name == null) return null;
            SkillAction action = SkillActionManager.instance.getSkillActionFromPool(name, ModelName, _isMychar);
            // Each pooled action is bound to this character's view before use.
            action.initObjView(obj);
            
            return action;
        }

        public ISkillAction currentSkillAction()
        {
            return currentAction;
        }

        public float currentActionFrames()
        {
            if (currentAction == null) return 0;
            // No action or a negative frame count gives 0.
            return currentAction.frameCount < 0 ? 0 : currentAction.frameCount;
        }
    }
}
