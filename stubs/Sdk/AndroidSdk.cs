// Stand-in for the Android platform SDK's Java bridge (store billing setup and account reporting): no device, no store.
/// <summary>
/// The account and server it is told go nowhere; SDKPayInit counts the billing setups asked for,
/// which set up nothing.
/// </summary>
public class AndroidSdk
{
	public static int payInitCount;

	public static void SDKPayInit()
	{
		payInitCount++;
	}

	public static void setAccountId(string id)
	{
	}

	public static void setGameServer(string server)
	{
	}
}
