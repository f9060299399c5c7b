/*
 * Declares MovementManager, a class with no members.
 */
using UnityEngine;
using Engine;
using Engine.Utility;
using Client;

namespace EntitySystem
{
	class MovementManager 
	{
	}
}
