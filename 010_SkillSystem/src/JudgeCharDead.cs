/*
 * Passes until the object raises READ_DEAD and returns false from then on; the handler removes
 * itself on the first event. With a null object nothing is subscribed and judge always passes.
 */
using Engine;
using Client;

namespace SkillSystem
{
	public	class JudgeCharDead : Judge
	{
		private IObjView _obj = null;
		private string _label;
		private bool isOver = false;
		
		public JudgeCharDead (IObjView obj)
		{
			this._obj = obj;

			if (_obj != null)
			{_obj.Gevent.addEventListener( CharEvent.READ_DEAD, onDead, null);
			}
			isOver = false;
		}
		
		private void onDead (GEvent evt)
		{
			_obj.Gevent.removeEventListener( CharEvent.READ_DEAD, onDead);
			isOver = true;
		}
		
		public override bool judge ()
		{
			if (isOver)
				return false;
			return true;

		}
	}
}
