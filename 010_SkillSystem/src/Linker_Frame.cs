/*
 * Keeps an effect in step with a labelled skill action: while that action runs, the effect is
 * stopped when the action pauses and played again afterwards. doLink returns false while the
 * action is current. Once the action is gone or replaced, it plays the effect and returns true.
 */
using Client;
namespace SkillSystem
{
	public	class Linker_Frame : Engine.ILinker
	{
		private ISkillPart _skillPart = null;
		private string _label = "";
		private Engine.IEffectRenderObj _effect = null;
		public Linker_Frame (Engine.IEffectRenderObj effect, ISkillPart skillPart, string label)
		{
			this._skillPart = skillPart;
			this._label = label;
			this._effect = effect;

		}

		public bool doLink ()
		{
			if (this._skillPart == null || this._skillPart.currentSkillAction () == null || this._skillPart.currentSkillAction ().actionLabel != this._label)
			{
				this._effect.play ();
				return true;
			}
			if (this._skillPart.currentSkillAction ().isPaused ())
			{
				this._effect.stop ();
			} else if (this._effect.isStopedEffect())
			{
				this._effect.play ();
			}
			
			return false;
		}

		public void dispose ()
		{
			this._skillPart = null;
			this._label = null;
			this._effect = null;
		}
	}
}
