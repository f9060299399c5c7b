/*
 * Behavior-tree action that runs the owner character's fight logic: it finds the character by the
 * owner transform's instance ID, fails unless the character's data reports the Fight AI state, and
 * otherwise asks the skill controller to pick a skill aimed at the target's current position.
 */
using System;
namespace BehaviorDesigner.Runtime.Tasks
{
    using UnityEngine;
    using Client;
    using Engine;
    [TaskDescription("战斗状态")]
    [TaskCategory("_SolroVia")]
    public class ActStateFighting : Action
    {
        /// <summary>
        /// Cached character; stays null until a lookup succeeds and is cleared again by OnReset.
        /// </summary>
        IObjView _obj = null;
        public ActStateFighting()
            : base()
        {
        }
        public override void OnAwake()
        {
            base.OnAwake();
            _obj = ClientGlobal.Instance().GetCharacterSystem().getCharacterById(Owner.transform.GetInstanceID());
        }
        public override TaskStatus OnUpdate()
        {
            // A missing character or data is looked up again, but this update still fails.
            if (_obj == null)
            {
                _obj = ClientGlobal.Instance().GetCharacterSystem().getCharacterById(Owner.transform.GetInstanceID());
                return TaskStatus.Failure;
            }
            if (_obj.charData == null)
            {
                _obj = ClientGlobal.Instance().GetCharacterSystem().getCharacterById(Owner.transform.GetInstanceID());
                return TaskStatus.Failure;
            }
            if (_obj.charData.aiState != AIState.Fight)
            {
                return TaskStatus.Failure;
            }
            // With state ID 0 and a current skill action type of 0, control falls through to the
            // skill logic; otherwise it succeeds early unless the character is charging.
            if (_obj.GetCurStateID() == 0 && _obj.getSkillPart().currentSkillAction().actionType == 0)
            {

            }
            else
            {
                if (!_obj.charData.isCharge)
                {
                    return TaskStatus.Success;
                }
            }
            //执行技能逻辑
            Vector3 tarPos = _obj.target.getEntity().GetPos();
            // The selection message goes out only when the target position differs from the stored
            // target point.
            if (!tarPos.Equals(_obj.targetPoint))
            {
                _obj.getSkillPart().getCtrl().OnMessage(MessageCode.MSG_FSM_SELECT_SKILL, tarPos, null, null);
            }
            return TaskStatus.Success;
        }
        public override void OnReset()
        {
            // Forces a fresh lookup on the next awake or update.
            _obj = null;
        }
    }
}
