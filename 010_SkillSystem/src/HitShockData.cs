/*
 * Parameters for a hit shock: amplitude, angle, frame count, frequency, decay factor and whether
 * the angle is random. Only power and angle are required; the rest default to 15 frames, frequency
 * 1, decay 0.98 and a fixed angle.
 */
using UnityEngine;

namespace SkillSystem
{
	public class HitShockData
	{
		public float power;
		public float angle;
		public int frame;
		public int frequency;
		public float decay;
		public bool randomAngle;
		
		public HitShockData (float power, float angle, int frame = 15, int frequency = 1, float decay = 0.98f, bool randomAngle = false)
		{
			this.power = power; //震幅值
			this.angle = angle;
			this.frame = frame;
			this.frequency = frequency;
			this.decay = decay;
			this.randomAngle = randomAngle;
		}
	}
}
