using Client;

namespace SkillSystem
{
	/// <summary>
	/// Summons a unit of modelName beside the current view: an AI-driven monster of the owner's
	/// camp whose parent is the owner, facing the owner's way. It goes when the owner dies, or
	/// after LifeTime seconds (0 for never); noHit makes it unhittable. soummerIndex numbers the
	/// summon in the server's summon message and plays no part here.
	/// </summary>
	public class AFC_AddChar_Cmd : AFC_Base_Cmd
	{
		public override void execute()
		{
			var data = getData() as AFC_AddChar_Data;
			IObjView owner = action.currentViewObj();
			finished = true;
			if (owner == null || owner.getEntity() == null)
				return;

			IObjView summon = AFC_AddProjectile_Cmd.spawn(owner, CharacterType.MONSTER, CtrlType.CT_AI, AFC_AddProjectile_Cmd.modelUrl(data.modelName), -1,
				data.modelName, data.offset, data.randomOffset, data.useGlobal, data.bindBone, data.bindName);
			summon.setMoveDir(owner.getEntity().GetRotate().y);
			summon.changeDirByMoveDir();
			if (data.noHit)
				summon.beGod();
			summon.overJudge.Add(new JudgeCharDead(owner));
			if (data.LifeTime > 0)
				summon.overJudge.Add(new JudgeTime(data.LifeTime));
		}
	}
}
