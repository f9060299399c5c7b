/*
 * Serializable settings for a combo response: the combo string, the action and start frame to use
 * on success and on failure, movement options for each outcome, and key and facing conditions that
 * gate the response.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddComboRespond_Data : AFC_Base_Data
	{
		public string combo = "";
		public string successAction = "";
		public int successActionFrame = 0;
		public string failAction = "";
		public int failActionFrame = 0;
		public bool success_changeDirectionByKeyState = false ;
		public bool success_stopMoveByKey = false ;
		public bool success_moveByKeyState = false ;
		public float success_moveByKeyStateSpeed = 0 ;
		public bool success_moveByKeyStateUseSpeedRate = false ;
		public bool fail_changeDirectionByKeyState = false ;
		public bool fail_moveByKeyState = false ;
		public float fail_moveByKeyStateSpeed = 0 ;
		public bool fail_moveByKeyStateUseSpeedRate = false ;
		/// <summary>
		/// Both key condition arrays start as empty arrays, not null, so code that reads them can
		/// loop over them without a null check.
		/// </summary>
		public string[] condition_keyIsUp = new string[0];
		public string[] condition_keyIsDown = new string[0];
		public bool condition_directionForward = false ;
		public bool condition_directionNegative = false ;
	}
}
