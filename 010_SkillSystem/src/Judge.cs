/*
 * Base Engine.IJudge whose judge always returns true; subclasses override it and return false once
 * their condition no longer holds.
 */
using Engine;
using Client;

namespace SkillSystem
{
	public	class Judge : Engine.IJudge
	{
		public virtual bool judge()
		{
			return true;
		}
	}
}
