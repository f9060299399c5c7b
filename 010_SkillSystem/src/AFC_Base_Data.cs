/*
 * The shared serializable fields that each AFC data class here inherits; the class implements
 * ICommandData.
 */
using System;
using Client;

namespace SkillSystem
{
	[Serializable]
	public class AFC_Base_Data : ICommandData
	{
		public string name;
		public string eventsType;
		public bool onceEvent;
		public float times;
		public float length;
	}
}
