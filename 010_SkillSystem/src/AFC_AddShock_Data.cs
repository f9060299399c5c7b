/*
 * Serializable shake settings; defaults are power 60, angle 90, 0.3 time, frequency 1, decay
 * 0.988.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_AddShock_Data : AFC_Base_Data
	{
		public float power = 60;
		public float angle = 90;
		public float time = 0.3f;
		public int frequency = 1;
		public float decay = 0.988f;
		public bool randomAngle = false;
	}
}
