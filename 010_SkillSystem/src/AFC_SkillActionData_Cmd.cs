/*
 * Adds nothing to AFC_Base_Cmd; this class declares no members of its own.
 */
namespace SkillSystem
{
	public class AFC_SkillActionData_Cmd : AFC_Base_Cmd
	{
	}
	
}
