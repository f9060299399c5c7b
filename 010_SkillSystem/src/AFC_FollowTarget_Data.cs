/*
 * Serializable data in which removeListen picks the stopping variant and center is passed along
 * with the follow message.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_FollowTarget_Data : AFC_Base_Data
	{
		public bool removeListen = false ;
		public bool center = false ;

		public AFC_FollowTarget_Data()
		{
		}

		/// <summary>
		/// Used by the follow command's init to build its stopping twin; a call with no arguments
		/// resolves to the parameterless constructor instead.
		/// </summary>
		public AFC_FollowTarget_Data(bool removeListen = false)
		{
			this.removeListen = removeListen;
		}
	}
}
