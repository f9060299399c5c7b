using System;

/// <summary>
/// Server times as dates: the server counts seconds since 1970-01-01 UTC (ClientData.system
/// .systemtime); dates are in the player's local time.
/// </summary>
public class TimeUtil
{
	private static readonly DateTime s_epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	public static DateTime getDatatimeBySceond(long seconds)
	{
		return s_epoch.AddSeconds(seconds).ToLocalTime();
	}

	public static DateTime getCurrentDatatime()
	{
		return getDatatimeBySceond(ClientData.system.systemtime);
	}

	public static long getCurrentDatatimeTicks()
	{
		return getCurrentDatatime().Ticks;
	}
}
