using Client;

namespace SkillSystem
{
	/// <summary>
	/// Drops an item of modelName beside the current view, of the owner's camp, to be picked up
	/// by touch; it goes after LifeTime seconds (0 for never).
	/// </summary>
	public class AFC_AddItem_Cmd : AFC_Base_Cmd
	{
		public override void execute()
		{
			var data = getData() as AFC_AddItem_Data;
			IObjView owner = action.currentViewObj();
			finished = true;
			if (owner == null || owner.getEntity() == null)
				return;

			IObjView item = AFC_AddProjectile_Cmd.spawn(owner, CharacterType.ITEM, CtrlType.NPC, "Character/" + data.modelName + ".txt", -1,
				data.modelName, data.offset, data.randomOffset, data.useGlobal, data.bindBone, data.bindName);
			if (data.LifeTime > 0)
				item.overJudge.Add(new JudgeTime(data.LifeTime));
		}
	}
}
