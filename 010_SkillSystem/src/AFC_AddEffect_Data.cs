/*
 * Serializable effect settings: effect name, a position read as global or local, several binding
 * flags, an optional bone name, judgeFrame starting at -1 and loop starting at 1.
 */
using System;
using UnityEngine ;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddEffect_Data : AFC_Base_Data
	{
		public string effectName = "";
		public Vector3 position = Vector3.zero ;
		public bool isGlobalPosition = false ;
		public bool isBindPosition = false ;
		public bool isBindFrame = false ;
		public bool isBindAction = false ;
		public bool bindBone = false ;
		public string bindName = "";
		public int judgeFrame = -1 ;
		public int loop = 1;
	}
}
