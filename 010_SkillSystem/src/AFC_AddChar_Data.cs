/*
 * Serializable settings for spawning a character: model name, offsets, optional bone binding by
 * bindName, LifeTime and a noHit flag, with strings defaulting to empty and vectors to zero.
 */
using System;
using UnityEngine ;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddChar_Data : AFC_Base_Data
	{
		public int soummerIndex;
		public string modelName = "";
		public bool useGlobal = false ;
		public Vector3 offset = Vector3.zero ;
		public Vector3 randomOffset = Vector3.zero ;
		public bool bindBone = false ;
		public string bindName = "" ;
		public float LifeTime = 0 ;
		public bool noHit = false;
	}
}
