using System;
using UnityEngine;

namespace Engine.Utility
{
    /// <summary>
    /// Engine log: errors always go to the console, traces only once trace output is switched on
    /// (RareApp.ShowLog). Messages take string.Format arguments.
    /// </summary>
    public class DeBugLogger
    {
        public static LogLevel logLevel = LogLevel.LogLevel_Warning;

        public static void LogError(string strFormat, params object[] args)
        {
            Debug.LogError(Format(strFormat, args));
        }

        public static void LogTrace(string strFormat, params object[] args)
        {
            if (logLevel < LogLevel.LogLevel_Trace)
                return;
            Debug.Log(Format(strFormat, args));
        }

        /// <summary>
        /// A message whose braces do not match its arguments is written as it is, followed by the
        /// arguments, so a bad format never hides the message.
        /// </summary>
        static string Format(string strFormat, object[] args)
        {
            if (args == null || args.Length == 0)
                return strFormat;
            try
            {
                return string.Format(strFormat, args);
            }
            catch (FormatException)
            {
                return strFormat + " " + string.Join(" ", args);
            }
        }
    }
}
