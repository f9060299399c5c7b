/*
 * Pauses the owning action without checking anything, then finishes.
 */
namespace SkillSystem
{
	public class AFC_Paused_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			action.Paused();
			finished = true ;
		}

	}
	
}
