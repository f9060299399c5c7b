/*
 * Log levels are numbered 1 to 4, so 0 matches no member.
 */
using UnityEngine;

namespace Engine.Utility
{
	// log级别
	public enum LogLevel
	{
		LogLevel_Info = 1,
		LogLevel_Error,
		LogLevel_Warning,
		LogLevel_Trace
	}
}
