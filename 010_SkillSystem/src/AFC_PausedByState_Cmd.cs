/*
 * Pauses the action only when the view object's current state id equals the data's charState and
 * canPaushState allows it. It finishes in every case, including when there is no view object.
 */
namespace SkillSystem
{
	public class AFC_PausedByState_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_PausedByState_Data;
			var obj = action.currentViewObj();
			if (obj == null) {
				finished = true ;
				return;
			}
			
			if (obj.GetCurStateID() == skillCmdData.charState && obj.canPaushState()) {
				action.Paused();
			}
			finished = true ;
			
		}

	}
	
}
