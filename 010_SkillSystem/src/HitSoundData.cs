/*
 * Holds a hit sound's url, volume and start time; the two-argument constructor sets the start time
 * to 0.
 */
using UnityEngine;

namespace SkillSystem
{
	public class HitSoundData
	{
		public string url;
		public float vol;
		public int startTime;
		
		public HitSoundData (string url, float vol, int startTime)
		{
			this.url = url;
			this.vol = vol;
			this.startTime = startTime;
		}
		
		public HitSoundData (string url, float vol)
		{
			this.url = url;
			this.vol = vol;
			this.startTime = 0;
		}
	}
}
