/*
 * Jumps to another skill action when this action's attack hits. execute subscribes toAction to the
 * view object's Hit_Attack event and records the action name to jump to. At init a normal instance
 * queues a twin in switchActionFunctions whose execute removes every Hit_Attack listener on the
 * view object.
 */
namespace SkillSystem
{
	public class AFC_HitToSkillAction_Cmd:AFC_Base_Cmd
	{
		public override void  initAction(SkillAction action, AFC_Base_Data afd)
		{
			base.initAction(action, afd);
			var skillCmdData = afd as AFC_HitToSkillAction_Data;
			// The twin carries the same actionName with removeListen true, so its initAction skips
			// this block and adds no further twins.
			if (!(skillCmdData.removeListen)) {
				var caction = new AFC_HitToSkillAction_Cmd();
				caction.initAction(action, new AFC_HitToSkillAction_Data(skillCmdData.actionName, true));
                action.switchActionFunctions.Add(caction);
			}
		}
		
		private string actionName ;
		
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_HitToSkillAction_Data;
			// toAction reads this field, so execute must run before any Hit_Attack event can lead
			// to the switch.
			actionName = (skillCmdData).actionName;
			var obj = action.currentViewObj();
			
			if (skillCmdData.removeListen) {
				if (obj != null) {
					// Removal is by event type, so it drops all Hit_Attack listeners, not only the
					// one this command added.
					obj.Gevent.removeEventListenerByType(Client.CharEvent.Hit_Attack);
				}
             } else {
				obj.Gevent.addEventListener(Client.CharEvent.Hit_Attack, toAction, null) ;
				finished = true ;
			}
        }
		
		/// <summary>
		/// Handles Hit_Attack. It ignores hits whose label in evt.data differs from this action's
		/// actionLabel. On a match it unsubscribes itself before calling
		/// doActionSkillByLabel(actionName, 0, true), so a later hit cannot start the switch a
		/// second time.
		/// </summary>
		private void  toAction(GEvent evt)
		{
			var labelStr = evt.data as string;
			
			if (action.actionLabel != labelStr) {
				return;
			} 
			if (action.currentViewObj() != null) {
				action.currentViewObj().Gevent.removeEventListener(Client.CharEvent.Hit_Attack, toAction);
				action.skillPart().doActionSkillByLabel(actionName, 0, true);
			}
        }
    }
	
}
