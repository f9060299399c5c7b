/*
 * Switches the owning skill part to another action by label. If the character is synced, the
 * target is neither RUN nor STAND, and the controller is a ComboController with synComboSkill on,
 * it uses SynUseSkill. Before that, when the skill's data asks to face the target, it picks a
 * target. Otherwise it calls doActionSkillByLabel with the data's start frame and syn flag. It
 * finishes in every case.
 */
using Engine.Utility;
namespace SkillSystem
{
	public class AFC_ToSkillAction_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_ToSkillAction_Data;
			if (action.currentViewObj() != null) {
				if (action.currentViewObj().charData.Syn &&
	                  		skillCmdData.actionName != ProjectActionLabel.RUN && skillCmdData.actionName != ProjectActionLabel.STAND) {
					if (action.skillPart().getCtrl() is ComboController) {
						var comboCtrl = action.skillPart().getCtrl() as ComboController;
						if (comboCtrl.synComboSkill) {
							var charDta = action.currentViewObj().charData;
							// A label missing from SkillDataDic is only logged; SynUseSkill still
							// runs with it.
							if (charDta.SkillDataDic.ContainsKey( skillCmdData.actionName))
							{
								var skDta = charDta.SkillDataDic[ skillCmdData.actionName] as Client.SkillData;
								if (skDta.isFaceToTargetAtk)
								{
									// Looks for one target within the skill's SkillDistance,
									// passing true and an angle of 180.
									comboCtrl.getOneTarget(skDta.SkillDistance, true, 180);
								}
							}
							else
							{
								DeBugLogger.LogError("skPart.obj.charData.SkillDataDic 角色技能id数据不存在角色data中=> " + skillCmdData.actionName);
							}
							comboCtrl.SynUseSkill(skillCmdData.actionName);
							finished = true;
							// Returning here keeps doActionSkillByLabel from starting the same
							// action a second time.
							return;
						}
					}
				}
				action.skillPart().doActionSkillByLabel(skillCmdData.actionName, skillCmdData.startFrame, skillCmdData.syn);
			}
			finished = true ;
		}

	}
}
