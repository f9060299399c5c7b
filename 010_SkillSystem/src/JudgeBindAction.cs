/*
 * Passes while the skill part is still running the action with the given label. It stops for good,
 * and unsubscribes from action-over events, when that action reports over, when another action
 * becomes current, or when no action is running. After that, judge always returns false.
 */
using UnityEngine;
using Engine;
using Client;

namespace SkillSystem
{
	public	class JudgeBindAction : Judge
	{
		private ISkillPart _skillPart = null;
		private string _label = "";
		private bool isOver = false;
		
		public JudgeBindAction (ISkillPart skillPart, string label)
		{
			this._skillPart = skillPart;
			this._label = label;
			this.isOver = false;

			// The listener is added on the concrete SkillPart, and the same cast in dead is what
			// removes it.
			if (_skillPart != null)
			{
			(_skillPart as SkillPart).addEventListener( Client.BattleEventType.CharEvent_ActionOver, onActionOver, null);
		}
		}
		
		private void onActionOver (GEvent evt)
		{
			SkillAction data = evt.data as SkillAction;
			if (data.actionLabel == this._label)
			{
			dead ();
				}
		}
		
		public override bool judge ()
		{
			// Once dead has run, this flag short-circuits every later call.
			if (this.isOver)
				return false;
			if (this._skillPart != null && this._skillPart.currentSkillAction () != null)
			{
				if (this._skillPart.currentSkillAction ().actionLabel != this._label)
		{
					this.dead ();
					return false;
		}
				
				return true;
			}
			this.dead ();
			return false;
		}
		
		private void dead ()
		{
			SkillPart part = this._skillPart as SkillPart;
			if (part != null)
			{
				part.removeEventListener( Client.BattleEventType.CharEvent_ActionOver, this.onActionOver);
			}
			this.isOver = true;
		}
	}
}
