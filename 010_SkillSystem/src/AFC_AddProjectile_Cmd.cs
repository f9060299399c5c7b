using Client;
using UnityEngine;

namespace SkillSystem
{
	/// <summary>
	/// Fires a projectile of modelName from the current view: a PLAYER_FLY_TOOL unit of the
	/// owner's camp, numbered by the owner's next projectile index (so every client names it
	/// alike), facing the owner's way, playing beginAction. It goes with the owner's target, or
	/// with its target point when isGetTargetPoint is set; isBindPosition keeps it on the owner,
	/// LifeTime (seconds, 0 for none) ends it, and without useChkGround it flies free of the ground.
	/// </summary>
	public class AFC_AddProjectile_Cmd : AFC_Base_Cmd
	{
		public override void execute()
		{
			var data = getData() as AFC_AddProjectile_Data;
			IObjView owner = action.currentViewObj();
			finished = true;
			if (owner == null || owner.getEntity() == null)
				return;

			CtrlType ctrl = data.aiId != -1 ? CtrlType.CT_AI : CtrlType.NPC;
			IObjView fly = spawn(owner, CharacterType.PLAYER_FLY_TOOL, ctrl, modelUrl(data.modelName), owner.charData.projecTileIdx++, data.modelName,
				data.offset, data.randomOffset, data.useGlobal, data.bindBone, data.bindName);
			if (!data.useChkGround)
				fly.getEntity().setColliderCheckFlag(ColliderCheckType.Null);

			float dir = owner.getEntity().GetRotate().y;
			fly.setMoveDir(dir);
			fly.changeDirByMoveDir();
			fly.target = owner.target;
			if (data.isGetTargetPoint)
			{
				fly.targetPoint = owner.targetPoint;
				fly.getSkillPart().skillTargetPoint = owner.getSkillPart().skillTargetPoint;
			}
			if (data.isBindPosition)
				fly.LinkerList.Add(new Linker_Position(fly.getEntity().GetNode(), owner.getEntity().GetNode(), fly.getEntity().GetPos() - owner.getEntity().GetPos()));
			if (data.LifeTime > 0)
				fly.overJudge.Add(new JudgeTime(data.LifeTime));

			fly.getSkillPart().doActionSkillByLabel(data.beginAction, 0, false);
		}

		/// <summary>
		/// Makes a unit of the owner's camp, with the owner as its parent, ready to act, at the
		/// spawn point that the command's offset fields give.
		/// </summary>
		public static IObjView spawn(IObjView owner, CharacterType kind, CtrlType ctrl, string url, int pvpId, string modelName,
			Vector3 offset, Vector3 randomOffset, bool useGlobal, bool bindBone, string bindName)
		{
			Vector3 pos = spawnPoint(owner, useGlobal, spawnOffset(owner, offset, randomOffset), bindBone, bindName);
			IObjView unit = SkillSystem.getClientGlobal().GetCharacterSystem().CreateCharacter(modelName, kind, ctrl, url, false, pvpId, null,
				modelName, owner.charData.pvpId, owner.camp);
			unit.getSkillPart().initSkillCDandCombo();
			unit.getEntity().OnMessage(EntityMessage.SetPos, pos);
			return unit;
		}

		/// <summary>
		/// A unit's descriptor path: models named "mst_" are monsters.
		/// </summary>
		public static string modelUrl(string modelName)
		{
			return (modelName.Contains("mst_") ? "Monster/" : "Character/") + modelName + ".txt";
		}

		/// <summary>
		/// offset moved by up to randomOffset each way on each axis, rolled from the owner's
		/// seeded stream so that every client places it alike.
		/// </summary>
		public static Vector3 spawnOffset(IObjView owner, Vector3 offset, Vector3 randomOffset)
		{
			for (int i = 0; i < 3; i++)
			{
				if (randomOffset[i] != 0)
					offset[i] += (RandomSeed.getRandom(owner.charData.pvpId) * 2 - 1) * randomOffset[i];
			}
			return offset;
		}

		/// <summary>
		/// With useGlobal the offset is the world point; else it is turned with the owner's facing
		/// and added to the owner's position, or to the bone's when bindBone names one it has.
		/// </summary>
		public static Vector3 spawnPoint(IObjView owner, bool useGlobal, Vector3 offset, bool bindBone, string bindName)
		{
			if (useGlobal)
				return offset;
			Transform t = owner.getEntity().GetTransForm();
			Vector3 from = t.position;
			if (bindBone)
			{
				GameObject bone = GameTools.getKid(bindName, t.gameObject);
				if (bone != null)
					from = bone.transform.position;
			}
			return from + Quaternion.Euler(0, t.eulerAngles.y, 0) * offset;
		}
	}
}
