// Stand-in for the Android platform SDK's Java bridge (store billing setup and account reporting): no device, no store.
/// <summary>
/// Keeps what it is told; SDKPayInit counts the billing setups asked for, which set up nothing.
/// </summary>
public class AndroidSdk
{
	public static string accountId = string.Empty;
	public static string gameServer = string.Empty;
	public static int payInitCount;

	public static void SDKPayInit()
	{
		payInitCount++;
	}

	public static void setAccountId(string id)
	{
		accountId = id;
	}

	public static void setGameServer(string server)
	{
		gameServer = server;
	}
}
