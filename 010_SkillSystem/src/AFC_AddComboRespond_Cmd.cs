/*
 * Builds one combo response while the skill action is being initialized, not when it executes. It
 * turns the data's time window from seconds into frames and collects the input conditions. It also
 * wraps optional follow-up commands for success and for failure. Each follow-up is a command
 * initialized against the same action, so all of them act on the same character and skill part.
 * The finished entry is added to the action's list of combo responses, and the command marks
 * itself finished inside initAction.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SkillSystem
{
    public class AFC_AddComboRespond_Cmd : AFC_Base_Cmd
    {
        public override void initAction(SkillAction action, AFC_Base_Data afd)
        {
            base.initAction(action, afd);

            AFC_AddComboRespond_Data data = afd as AFC_AddComboRespond_Data;
            ComboRespond cr = new ComboRespond();
            cr.combo = data.combo;
            List<ComboCondition> listCondition = new List<ComboCondition>();
            // The window runs from times to times + length seconds, rounded to frames. For
            // example, times 0.5, length 0.3 and a frame rate of 30 give enableMinFrame round(15)
            // = 15 and enableMaxFrame round(24) = 24.
            cr.enableMaxFrame = Mathf.RoundToInt((data.times + data.length) * GlobalData.frameRate);
            cr.enableMinFrame = Mathf.RoundToInt(data.times * GlobalData.frameRate);

            // A key condition is added only when its array is non-null and has at least one entry,
            // so an empty array adds no condition at all.
            if (data.condition_keyIsUp != null && data.condition_keyIsUp.Length > 0)
            {
                listCondition.Add(new Combo_KeyIsUp(data.condition_keyIsUp));
            }

            if (data.condition_keyIsDown != null && data.condition_keyIsDown.Length > 0)
            {
                listCondition.Add(new Combo_KeyIsDown(data.condition_keyIsDown));
            }

            // The two direction flags are independent, so if both are set, both conditions go into
            // the list.
            if (data.condition_directionForward)
            {
                listCondition.Add(new Combo_DirectionForward());
            }

            if (data.condition_directionNegative)
            {
                listCondition.Add(new Combo_DirectionNegative());
            }

            cr.conditions = listCondition;

            // The skill switch is appended first, so in the success list it comes before the
            // direction and movement commands that follow.
            if (data.successAction != "")
            {
                //添加技能切换
                AFC_ToSkillAction_Cmd toAction = new AFC_ToSkillAction_Cmd();
                // The switch data carries the success frame and a true flag, and it is initialized
                // right away against the same action.
                toAction.initAction(action, new AFC_ToSkillAction_Data(data.successAction, data.successActionFrame, true));
                cr.successActFunctions.Add(toAction);
            }

            if (data.failAction != "")
            {
                //添加技能切换
                AFC_ToSkillAction_Cmd toAction = new AFC_ToSkillAction_Cmd();
                toAction.initAction(action, new AFC_ToSkillAction_Data(data.failAction, data.failActionFrame, true));
                cr.failActFunctions.Add(toAction);
            }

            // Success commands end up in append order: skill switch, direction change, stop move,
            // then move by key state.
            if (data.success_changeDirectionByKeyState)
            {
                AFC_ChangeDirectionByKeyState_Cmd changeDir = new AFC_ChangeDirectionByKeyState_Cmd();
                changeDir.initAction(action, new AFC_ChangeDirectionByKeyState_Data());
                cr.successActFunctions.Add(changeDir);
            }

            if (data.success_stopMoveByKey)
            {
                AFC_StopMoveByKey_Cmd stopMoveByKey = new AFC_StopMoveByKey_Cmd();
                stopMoveByKey.initAction(action, new AFC_StopMoveByKey_Data());
                cr.successActFunctions.Add(stopMoveByKey);
            }

            if (data.success_moveByKeyState)
            {
                AFC_MoveByKeyState_Cmd moveByKeyState = new AFC_MoveByKeyState_Cmd();
                // The speed and the speed-rate flag from the data pass through unchanged to the
                // move command.
                moveByKeyState.initAction(action, new AFC_MoveByKeyState_Data(data.success_moveByKeyStateSpeed, data.success_moveByKeyStateUseSpeedRate));
                cr.successActFunctions.Add(moveByKeyState);
            }

            if (data.fail_changeDirectionByKeyState)
            {
                AFC_ChangeDirectionByKeyState_Cmd changeDir = new AFC_ChangeDirectionByKeyState_Cmd();
                changeDir.initAction(action, new AFC_ChangeDirectionByKeyState_Data());
                cr.failActFunctions.Add(changeDir);
            }

            // The fail move is gated on its own enable flag, as the success move is.
            if (data.fail_moveByKeyState)
            {
                AFC_MoveByKeyState_Cmd moveByKeyState = new AFC_MoveByKeyState_Cmd();
                moveByKeyState.initAction(action, new AFC_MoveByKeyState_Data(data.fail_moveByKeyStateSpeed, data.fail_moveByKeyStateUseSpeedRate));
                cr.failActFunctions.Add(moveByKeyState);
            }

            // The response takes effect only once it is in this list; the conditions and command
            // lists are already complete at this point.
            action.attentionComboResponds.Add(cr);
            this.finished = true;
        }
    }
}
