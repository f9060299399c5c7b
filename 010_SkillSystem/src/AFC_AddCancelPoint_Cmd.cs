/*
 * Copies the cancel level from its data onto the running action's cancel priority limit and
 * finishes at once.
 */
using UnityEngine;
namespace SkillSystem
{
	public	class AFC_AddCancelPoint_Cmd : AFC_Base_Cmd
	{
		public override void execute ()
		{
            AFC_AddCancelPoint_Data afd = getData() as AFC_AddCancelPoint_Data;
			action.cancelPriorityLimit = afd.cancelLevel;
			finished = true;
		}
	}
}
