/*
 * Stores the target entity's position in the view object's targetPoint, optionally raised to the
 * target's mid-height, then forwards that point to the entity if it reports itself as a monster.
 * With no target, targetPoint keeps its earlier value and that value is what gets forwarded.
 */
using UnityEngine ;
namespace SkillSystem
{
	public class AFC_GetTargetPoint_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_GetTargetPoint_Data;
			var obj = action.currentViewObj();
			if (obj == null) {
				return;
			} 
			
			if (obj.target != null && obj.target.getEntity() != null) {
				var  movePoint = obj.target.getEntity().GetPos();
				if (skillCmdData.center) {
					// Half the target's height is added: a target at y 3 with height 2 gives y 4.
					movePoint.y = movePoint.y + obj.target.charData.height/2f;
				}
				obj.targetPoint = movePoint;
			}
			
			// The entity's answer to MSG_IS_MONSTER is cast directly to bool before
			// MSG_GETTARGETPOINT is sent.
			if ((bool)obj.getEntity().OnMessage(Client.EntityMessage.MSG_IS_MONSTER, null) ) {
				obj.getEntity().OnMessage(Client.EntityMessage.MSG_GETTARGETPOINT ,obj.targetPoint);
			}
			
			
			
			
			finished = true ;
        }
		
	}
	
}
