/*
 * Helper whose GetCloseTerrainPos returns Vector3.zero for any entity.
 */
using UnityEngine;
using Client;
using Engine;
using Engine.Utility;

namespace EntitySystem
{
	class EntityHelper
	{
		public static Vector3 GetCloseTerrainPos(IEntity entity)
		{
			return Vector3.zero;
		}
	}
}
