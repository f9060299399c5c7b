/*
 * Moves the current entity using settings from AFC_MoveByKeyState_Data. Under a ComboController
 * the direction comes from the held-key bit mask or, with autoDir, from the entity's Y rotation.
 * If useTargetPoint is set and a usable target point exists, the entity receives MSG_MOVE_TO
 * toward it; otherwise it receives MSG_MOVE. Only the non-combo path sets finished. At init it
 * queues a StopMoveByKey command that sends MSG_RUN_TO_IDLE.
 */
using System;
using UnityEngine ;
namespace SkillSystem
{
	
	public class AFC_MoveByKeyState_Cmd:AFC_Base_Cmd
	{
		public override void  initAction(SkillAction action, AFC_Base_Data afd)
		{
			base.initAction(action, afd);
			var skillCmdData = afd as AFC_MoveByKeyState_Data;
			
			var aafc = new AFC_StopMoveByKey_Cmd();
			aafc.initAction(action, new AFC_StopMoveByKey_Data());
			action.switchActionFunctions.Add(aafc);
		}
		
		
		
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_MoveByKeyState_Data;
			var obj = action.currentViewObj();
			if (obj == null) return;
			if (action.skillPart().getCtrl() is ComboController) {
				var comboCtrl = action.skillPart().getCtrl() as ComboController;
				
				int isKeyStateDown = 0;
                // Bit i marks GlobalData.keyLabelList[i] as held, e.g. indices 1 and 3 give 2 | 8
                // = 10.
                for (int i = 3; i >= 0; i--)
                {
                    if (comboCtrl.isDown(GlobalData.keyLabelList[i]))
                    {
						isKeyStateDown |= (1 << i);
					}	
				}
				
				// The method skips moving only when all three hold: no key is held, autoDir is off
				// and targetPoint is zero. Any one of key input, auto direction or a stored target
				// point lets it continue.
				if (isKeyStateDown == 0 && !skillCmdData.autoDir && obj.targetPoint == Vector3.zero) {
					return;
				}
				
				var curEntity = obj.getEntity();
				var mp=new Client.Move();
				if (skillCmdData.autoDir){
					mp.m_dir = curEntity.GetRotate().y;
				} else {
					mp.m_dir = obj.getDirBy3Dworld(isKeyStateDown);
				}
				
				mp.m_speed = skillCmdData.speed;
				mp.useYspeed = skillCmdData.useYSpeed;
				mp.m_AcceleratedSpeed = skillCmdData.AcceleratedSpeed;
				mp.ZeroSpeedStop = skillCmdData.ZeroSpeedStop;
				mp.m_useMovePoint = skillCmdData.useMovePoint;
                if (skillCmdData.useTargetPoint)
                {
                    // A positive actionType takes the skill part's skillTargetPoint and copies it
                    // into the view object's targetPoint. actionType 0 uses the view object's own
                    // targetPoint. In both cases a zero point falls back to a plain MSG_MOVE.
                    if (action.actionType > 0 && !action.skillPart().skillTargetPoint.Equals(Vector3.zero))
                    {
						mp.m_target = action.skillPart().skillTargetPoint;
						obj.targetPoint = action.skillPart().skillTargetPoint;
						curEntity.OnMessage(Client.EntityMessage.MSG_MOVE_TO, mp);
                    }
                    else if (action.actionType == 0 && !obj.targetPoint.Equals(Vector3.zero))
                    {
						mp.m_target = obj.targetPoint;
						curEntity.OnMessage(Client.EntityMessage.MSG_MOVE_TO, mp);
					}else{
						curEntity.OnMessage(Client.EntityMessage.MSG_MOVE, mp);
					}
				}else{
					curEntity.OnMessage(Client.EntityMessage.MSG_MOVE, mp);
				}
			}else{
				// Without a combo controller no keys are read, and direction is either the
				// entity's Y rotation or getMoveDir.
				var curEntity = obj.getEntity();
				var mp=new Client.Move();
                if (skillCmdData.autoDir)
                {
					mp.m_dir = curEntity.GetRotate().y;
				} else {
					mp.m_dir = obj.getMoveDir();
				}
				
				mp.m_speed = skillCmdData.speed;
				mp.m_target = obj.targetPoint;
				mp.useYspeed = skillCmdData.useYSpeed;
				mp.m_AcceleratedSpeed = skillCmdData.AcceleratedSpeed;
				mp.ZeroSpeedStop = skillCmdData.ZeroSpeedStop ;
				mp.m_useMovePoint = skillCmdData.useMovePoint;
                // Here a zero targetPoint also falls back to MSG_MOVE, although m_target was
                // already set to it.
                if (skillCmdData.useTargetPoint && !obj.targetPoint.Equals(Vector3.zero))
                {
					curEntity.OnMessage(Client.EntityMessage.MSG_MOVE_TO, mp);
				}else{
					curEntity.OnMessage(Client.EntityMessage.MSG_MOVE, mp);
				}
				
				finished = true ;
            }
		}
	}
	
}
