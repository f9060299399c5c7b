/*
 * Drives target following through controller messages. A normal instance sends CONT_WAIT_TARGET
 * with the target entity's position and the center flag, then finishes. At init it also queues a
 * twin with removeListen set in the action's switchActionFunctions, and that twin sends
 * STOP_WAIT_TARGET.
 */
using UnityEngine ;
using Engine ;
namespace SkillSystem
{
	public class AFC_FollowTarget_Cmd:AFC_Base_Cmd
	{
		public override void  initAction(SkillAction action, AFC_Base_Data afd)
		{
			base.initAction(action, afd);
			var skillCmdData = afd as AFC_FollowTarget_Data;
			// The twin is built with removeListen true, so its own initAction skips this block and
			// no chain of twins is created.
			if (!(skillCmdData.removeListen)){
				AFC_FollowTarget_Cmd ftc = new AFC_FollowTarget_Cmd();
				ftc.initAction(action ,new AFC_FollowTarget_Data(true));
                action.switchActionFunctions.Add(ftc);
			}
		}
		
		
		
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_FollowTarget_Data;
			var obj=action.currentViewObj();
			
			if (obj == null){
				
				return;
			}
			
			if (skillCmdData.removeListen){
				obj.getSkillPart().getCtrl().OnMessage(MessageCode.STOP_WAIT_TARGET , null, null ,null);
			} else {
				
				// With no target or no target entity nothing is sent, but the command still
				// finishes.
				if (obj.target != null && obj.target.getEntity()!=null)
				{
					obj.getSkillPart().getCtrl().OnMessage(MessageCode.CONT_WAIT_TARGET , obj.target.getEntity().GetPos(), skillCmdData.center, null);
				}
				
				finished = true ;
			}
			
		}
		
	}
	
}
