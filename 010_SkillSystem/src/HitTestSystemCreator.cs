/*
 * Creates one shared HitTestSystem on the first call and returns it on every later call; any
 * clientGlobal passed after the first call is ignored.
 */
using Engine;
using UnityEngine;

namespace SkillSystem
{
	public class HitTestSystemCreator
	{
		private static HitTestSystem m_HittestSys = null;

		public static Client.IHitTestSystem CreateHitTestSystem (Client.IClientGlobal clientGlobal)
		{
			if (m_HittestSys == null)
			{
				m_HittestSys = new HitTestSystem (clientGlobal);
			}

			return m_HittestSys;
		}
	}
}
