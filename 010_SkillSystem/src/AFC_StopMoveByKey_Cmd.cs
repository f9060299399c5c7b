/*
 * Sends MSG_RUN_TO_IDLE to the current entity and finishes; with no view object it returns before
 * finishing.
 */
namespace SkillSystem
{
	public class AFC_StopMoveByKey_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			if (action.currentViewObj() == null) {
				return;
			} else {
				action.currentViewObj().getEntity().OnMessage(Client.EntityMessage.MSG_RUN_TO_IDLE,null);
				finished = true ;
			}
        }

	}
	
}
