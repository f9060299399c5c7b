// Stand-in for the platform SDK bridge (store billing and platform sign-in): no store, no platform account.
using UnityEngine;

/// <summary>
/// Pay answers "unpaid": nothing is bought and nothing is credited. login signs nobody in: its
/// callback hears false at once. The ids stay empty until the login flow sets them.
/// </summary>
public class SDKManager
{
	public delegate void LoginCallBack(bool signedIn);

	static SDKManager s_Inst;

	public string m_ChannelId = string.Empty;
	public string m_GameId = string.Empty;
	public string m_Token = string.Empty;
	public string m_Uid = string.Empty;
	public string m_eMail = string.Empty;
	public string m_uName = string.Empty;

	/// <summary>
	/// The last payment asked for (its recharge id, 0 before any).
	/// </summary>
	public int lastPayRechargeID { get; private set; }

	public static SDKManager Instance()
	{
		if (s_Inst == null)
		{
			s_Inst = new SDKManager();
		}
		return s_Inst;
	}

	public void Pay(int rechargeID, string productId, int productCount, string sku)
	{
		lastPayRechargeID = rechargeID;
		Debug.Log("SDKManager: pay " + productId + " x" + productCount + " unpaid");
	}

	public void login(LoginCallBack callBack)
	{
		if (callBack != null)
		{
			callBack(false);
		}
	}
}
