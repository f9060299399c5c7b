using System.Collections.Generic;

/// <summary>
/// Timers on the engine's timer axis (checked each frame on the game clock): SetTimeOut calls back
/// once after the delay (or count times, one delay apart), SetInterval every interval until killed
/// or its count runs out. ClearTime kills every timer of a callback.
/// </summary>
public class Timer
{
	public delegate void TimeCallback(TimerUtil util);

	private static List<TimerUtil> s_timers = new List<TimerUtil>();

	public static TimerUtil SetTimeOut(TimeCallback callback, float delay, int count = 1)
	{
		return Start(callback, delay, count);
	}

	public static TimerUtil SetInterval(TimeCallback callback, float interval, int count = int.MaxValue)
	{
		return Start(callback, interval, count);
	}

	public static void ClearTime(TimeCallback callback)
	{
		List<TimerUtil> list = s_timers.FindAll(t => t.callback == callback);
		for (int i = 0; i < list.Count; i++)
		{
			list[i].Kill();
		}
	}

	private static TimerUtil Start(TimeCallback callback, float seconds, int count)
	{
		TimerUtil util = new TimerUtil(callback, count);
		s_timers.Add(util);
		Engine.Utility.TimerAxis.Instance().SetTimer(0, (uint)(seconds * 1000), util);
		return util;
	}

	internal static void Remove(TimerUtil util)
	{
		s_timers.Remove(util);
	}
}
