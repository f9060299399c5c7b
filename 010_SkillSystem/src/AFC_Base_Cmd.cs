/*
 * Base for action frame commands: initAction stores the owning action and its data, subclasses
 * override execute, update and switchFunc, and Dispose drops both references.
 */
using UnityEngine;
using Client;

namespace SkillSystem
{
	public	class AFC_Base_Cmd
	{
		public bool executed = false;
		/// <summary>
		/// Subclasses set finished once their work is complete.
		/// </summary>
		public bool finished = false;
		
		protected SkillAction	action;
		protected AFC_Base_Data	_afd	=	null;
		public virtual void	initAction (SkillAction skaction, AFC_Base_Data afd)
		{
			_afd = afd;

            action = skaction;

		}

		public virtual AFC_Base_Data getData()
		{
			return _afd;
		}
		
		public	virtual void	execute ()
		{
		}
		
		public	virtual void	update ()
		{
		}
		
		public	virtual void	switchFunc ()
		{
		}
		public virtual void	Dispose ()
		{
			this._afd = null;
			action = null;
            
		}

	}
}
