using System;
using UnityEngine;

namespace Engine.Utility
{
    public class TimeHelper
    {
        /// <summary>
        /// Milliseconds since the program started, on the player's clock.
        /// </summary>
        public static long GetTickCount()
        {
            return (long)(Time.realtimeSinceStartup * 1000.0);
        }

        /// <summary>
        /// Milliseconds of the client's wall clock, for round-trip times.
        /// </summary>
        public static long getCurrTimeClient()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }
}
