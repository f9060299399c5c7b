/*
 * Resumes the owning action unconditionally, then finishes.
 */
namespace SkillSystem
{
	public class AFC_Resume_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			action.Resume() ;
			finished = true ;
        }

	}
	
}
