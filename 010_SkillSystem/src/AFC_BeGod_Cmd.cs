/*
 * Toggles invulnerability: when beGod is true the character's bearEnabled flag is cleared, and
 * when it is false the flag is set.
 */
using Client;

namespace SkillSystem
{
	public class AFC_BeGod_Cmd : AFC_Base_Cmd
	{
		public override void execute()
		{
			AFC_BeGod_Data data = getData() as AFC_BeGod_Data;

			IObjView view = action.currentViewObj();
			if (view == null)
			    return;

            view.charData.bearEnabled = !data.beGod;
			this.finished = true;
		}
	}
}
