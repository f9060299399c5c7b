/*
 * Serializable data naming the action to switch to on a hit, plus the removeListen flag that marks
 * the unsubscribe variant.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_HitToSkillAction_Data : AFC_Base_Data
	{
		public string actionName = "" ;
        public bool removeListen = false ;

        public AFC_HitToSkillAction_Data()
        {
        }

        /// <summary>
        /// Sets actionName from actionLabel; the hit command's init calls this with removeListen
        /// true to build its removal twin.
        /// </summary>
        public AFC_HitToSkillAction_Data(string actionLabel, bool removeListen = false)
        {
			actionName = actionLabel ;
			this.removeListen = removeListen ;
		}
	}
}
