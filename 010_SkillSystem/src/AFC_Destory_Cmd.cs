
/*
 * Removes the current view object's character through the character system, first clearing its
 * bearEnabled flag; with no view object it returns before finishing.
 */
namespace SkillSystem
{
	public class AFC_Destory_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{

			var obj = action.currentViewObj();
			if (obj == null) {
				return;
			}
			obj.charData.bearEnabled = false;

            SkillSystem.getClientGlobal().GetCharacterSystem().RemoveCharacter(obj);


			finished = true ;
		}

	}
	
}
