/*
 * Serializable jump settings: vertical power and acceleration, seek times for fall and landing (0
 * disables each), distance scaling, and target-following direction. Two flags choose between the
 * normal command and its removal twin.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_Jump_Data : AFC_Base_Data
	{
		public float upPow ;
		public float acceleratedupPow ;
		public bool ZeroUpStop ;
		public float JumpFallGotoTime ;
		public float JumptoGroundGotoTime;
		public bool showOnActionCancel = true;
		public bool removeListen = false;
		public float ScaleJumpMaxDic = 0;
		public bool powerDirFollowTargetPoint = false;
		public AFC_Jump_Data()
		{
		}
		/// <summary>
		/// The jump command's init calls this with (false, true) to build its removal twin; a call
		/// with no arguments resolves to the parameterless constructor, which keeps
		/// showOnActionCancel true and removeListen false.
		/// </summary>
		public AFC_Jump_Data(bool actionCancel = false, bool remove = true)
		{
            removeListen = remove;
            showOnActionCancel = actionCancel;
		}
	}
}
