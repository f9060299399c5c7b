/*
 * Serializable data giving the label to switch to, the frame to start at and a syn flag that
 * defaults to false.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_ToSkillAction_Data : AFC_Base_Data
	{
		public string actionName = "" ;
		public int startFrame = 0 ;
        public bool syn = false;

        public AFC_ToSkillAction_Data()
        {
        }

        /// <summary>
        /// Fills all three fields at once, with syn false unless given; a call with no arguments
        /// uses the parameterless constructor.
        /// </summary>
        public AFC_ToSkillAction_Data(string actionLabel, int frame, bool syn = false)
        {
			actionName = actionLabel ;
			startFrame = frame ;
			this.syn = syn;
		}
	}
}
