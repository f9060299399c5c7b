/*
 * Plain holder for a hit effect's resource url, size and lifetime, all set by its single
 * constructor.
 */
using UnityEngine;

namespace SkillSystem
{
	public class HitEffectData
	{
		public string url;
		public float size = 1.0f;
		public float lifeTime = 1.0f;
		
		public HitEffectData (string url, float size, float lifeTime)
		{
			this.url = url;
			this.size = size;
			this.lifeTime = lifeTime;
		}
	}
}
