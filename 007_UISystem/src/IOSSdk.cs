/*
 * Wraps native iOS functions linked into the app binary through DllImport("__Internal") behind
 * static methods for SDK startup, Game Center login, product lookup, payment and IPv6 address
 * checks. initSDK should run before the ID getters: it reads a comma-separated string from the
 * native plist call and stores its first two fields as the game and channel IDs. Before that,
 * GetGameID and GetCurrChannel return fixed fallback strings. Several account, exit and UI methods
 * have empty bodies or return constants.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;
public class IOSSdk
{
    /// <summary>
    /// Read by the two ID getters; stays false until SetGameInfo runs, so earlier calls get the
    /// fixed fallbacks.
    /// </summary>
    private static bool bInit = false;
    /*** 判断是否有有支付入口 ***/
    [DllImport("__Internal")]
    private static extern bool IsPayActive();
    /*** 请求产品信息，参数为平台对接人员提供的uuid ***/
    [DllImport("__Internal")]
    private static extern void RequestProductInfo(string itemID);
	/*** 支付 ***/
    [DllImport("__Internal")]
    private static extern void SDKPay(string itemID);
	/*** SDK初始化 ***/
    [DllImport("__Internal")]
    public static extern void initSDKIOS();
    [DllImport("__Internal")]
    private static extern bool addSkipBackupAttributeToItemAtURL(string path);
    [DllImport("__Internal")]
    private static extern string getIPv6(string mHost,string mPort);
    [DllImport("__Internal")]
    private static extern void LoginGameCenter();
    [DllImport("__Internal")]
    public static extern void OpenGameCenter();
    [DllImport("__Internal")]
    private static extern string GetPlistInfo();
    //-------------------------------------------------
    private static string gameID = string.Empty;
    private static string channelID = string.Empty;
    public static void initSDK()
    {
        // Clears the flag, then loads the plist info so the ID getters return the stored IDs.
        bInit = false;
        SetGameInfo();
    }
    private static bool SetGameInfo()
    {
        // Example: a native result "10,20,x" splits into three fields, giving gameID "10" and
        // channelID "20"; any fields after the second are ignored.
        string ret = GetPlistInfo();
        String[] words = ret.Split(',');
        if (words.Length >= 2)
        {
            gameID = words[0];
            channelID = words[1];
            bInit = true;
        }
        bInit = true;//debug
        return bInit;
    }
    public static void login()
    {
    }
    public static void GCLogin()
    {
        LoginGameCenter();
    }
    /*** 登出游戏账号 ***/
    public static void Logout()
    {
    }
    /// <summary>
    /// 获取CPS平台ID,没有则返回空;
    /// </summary>
    public static string GetGameCpsID()//返回cps游戏平台游戏ID
    {
        return string.Empty;
    }
    public static string GetGameID()
    {
        return bInit ? gameID : "11111";
    }
    public static string GetCurrChannel()
    {
        return bInit ? channelID : "111";
    }
    public static void RoleInfo(string playerid, string rolename, int rolelevel, int viplevel, string serverid, string laborunion, string servername)
    {
    }
    /*** 判断是否有支付入口，必须在请求产品信息之后方可使用，提交时检查是否调用 ***/
    public static bool IsCanPay()
    {
        return IsPayActive();
    }
    /*** 请求苹果产品信息，游戏每次启动都需请求产品信息请求必须已programer统一管理的itemID，不能为本地用的itemName ***/
    public static void RequestProductData(string itemID)
    {
        RequestProductInfo( itemID);
    }
    public static void Pay(string productId, string productName = "", int price = 0, string extension = "")
    {
        // Only productId reaches the native purchase; name, price and extension are accepted but
        // not passed on.
        SDKPay(productId);
    }
    public static bool IsLTExitGame()
    {
        return false;
    }
    /*** 退出游戏 ***/
    public static void QuitSdk()
    {
    }
    /*** 玩家个人信息中心 ***/
    public static void UserCenter()
    {
    }
    /*** IOS不处理 ***/
    public static void showButton(bool bShow)
    {
    }
    /*** 
    * 附加功能，事件上报
    * @param type[Integer]   1-微信分享
    * */
    public static void EventReport(int type)
    {
    }
    /// <summary>
    /// 游戏背景音乐播放异常
    /// IOS只有1的情况
    /// </summary>
    public static int IsMusic()
    {
        return 1;
    }
    public delegate void IOSSendHttpsCallback(int cod, string state);
    /// <summary>
    /// 游戏更多
    /// </summary>
    public static void IsShowMoreGames()
    {
    }
    public static void MoreGames()
    {
    }
    private static void log(string msg)
    {
    }
    /// <summary>
    /// 检查是否有域名访问
    /// </summary>
    public static string checkIPv6(string mHost, string mPort)
    {
        // Hands host and port to the native lookup and returns its string unchanged.
        return getIPv6(mHost,mPort);
    }
}
