/*
 * Removes the looping effect named in the data from the current view object and finishes, but
 * returns without finishing when there is no view object.
 */
namespace SkillSystem
{
	public class AFC_DelEffect_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_DelEffect_Data;
			var obj = action.currentViewObj();
			if (obj == null) {
				return;
			}
			
			obj.removeLoopEffectByName(skillCmdData.effectName);
			finished = true ;
		}

	}
	
}
