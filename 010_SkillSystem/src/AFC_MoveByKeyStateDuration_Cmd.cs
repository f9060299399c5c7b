/*
 * Moves the current entity at the speed set in AFC_MoveByKeyState_Data. Under a ComboController it
 * packs the held state of the first four key labels into a bit mask and returns if none are held.
 * Otherwise it sends MSG_MOVE along the direction getDirBy3Dworld derives from that mask, and this
 * path leaves finished untouched. With any other controller it sends MSG_MOVE_TO toward
 * targetPoint along getMoveDir and finishes. At init it queues a StopMoveByKey command in the
 * action's switchActionFunctions.
 */
using UnityEngine ;
namespace SkillSystem
{
	public class AFC_MoveByKeyStateDuration_Cmd : AFC_Base_Cmd
	{
		public override void  initAction(SkillAction action, AFC_Base_Data afd)
		{
			base.initAction(action, afd);
			var skillCmdData = afd as AFC_MoveByKeyState_Data;
			// The queued command sends MSG_RUN_TO_IDLE to the entity when it executes.
			var aafc = new AFC_StopMoveByKey_Cmd();
			aafc.initAction(action, new AFC_StopMoveByKey_Data());
           action.switchActionFunctions.Add(aafc);
		}
		
		
		
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_MoveByKeyState_Data;
			var obj = action.currentViewObj();
			if (obj == null) return;
			

            if (action.skillPart().getCtrl() is ComboController)
            {
				var comboCtrl = action.skillPart().getCtrl() as ComboController;
				
				int isKeyStateDown = 0;
                // Bit i stands for GlobalData.keyLabelList[i]: with the labels at index 0 and 2
                // held, the mask is 1 | 4 = 5.
                for (int i = 3; i >= 0; i--)
                {
                    if (comboCtrl.isDown(GlobalData.keyLabelList[i]))
                    {
						isKeyStateDown |= (1 << i);
					}
				}
				
                if (isKeyStateDown == 0)
                {
					return;
				}
				
				var curEntity = obj.getEntity();
				var mp=new Client.Move();
				mp.m_dir = obj.getDirBy3Dworld(isKeyStateDown);
				mp.m_speed = skillCmdData.speed;
				// Unlike AFC_MoveByKeyState_Cmd, acceleration and ZeroSpeedStop are fixed here and
				// not read from the data.
				mp.m_AcceleratedSpeed = 0;
				mp.ZeroSpeedStop = false ;
				mp.m_useMovePoint = skillCmdData.useMovePoint;
				curEntity.OnMessage(Client.EntityMessage.MSG_MOVE, mp);
				
			} else {
				var curEntity = obj.getEntity();
				var mp=new Client.Move();
				mp.m_dir = obj.getMoveDir();
				mp.m_target = obj.targetPoint;
				mp.m_speed = skillCmdData.speed;
				mp.m_AcceleratedSpeed = 0;
				mp.ZeroSpeedStop = false ;
				mp.m_useMovePoint = skillCmdData.useMovePoint;
				curEntity.OnMessage(Client.EntityMessage.MSG_MOVE_TO, mp);
							
				finished = true ;
            }
		}
		
		
		/// <summary>
		/// Overridden to do no per-frame work.
		/// </summary>
		public override void  update()
		{
		}
		
	}
	
}
