using UnityEngine;

/// <summary>
/// The device, as the login reports it to the server: its id, model, maker and memory (MB).
/// </summary>
public class MobileData
{
	public static string IMEI
	{
		get { return SystemInfo.deviceUniqueIdentifier; }
	}

	public static string Model
	{
		get { return SystemInfo.deviceModel; }
	}

	/// <summary>
	/// The maker: the first word of the model name.
	/// </summary>
	public static string Brand
	{
		get { return SystemInfo.deviceModel.Split(' ')[0]; }
	}

	public static int m_MobileTotalMemory
	{
		get { return SystemInfo.systemMemorySize; }
	}
}
