using UnityEngine;
using System.Collections.Generic;
using System.Security.Cryptography;

/// <summary>
/// Global data.
/// </summary>
public partial class GlobalData
{
    /// <summary>
    /// 游戏固定帧长度
    /// </summary>
    public static float frameLength = 0.033333335f;

    /// <summary>
    /// 游戏固定帧速率
    /// </summary>
    public static int frameRate = 30;

    /// <summary>
    /// 场景大小
    /// </summary>
    public static Vector2 sceneSize = new Vector2(1280, 720);

    /// <summary>
    /// 重力加速度
    /// </summary>
    public static float Gravity = -10;

    /// <summary>
    /// 通讯延迟
    /// </summary>
    public static float Ping = 0;

    /// <summary>
    /// 按键列表
    /// </summary>
    public static List<KeyCode> keyCodeList = new List<KeyCode>() { KeyCode.W, KeyCode.S, KeyCode.A, KeyCode.D, KeyCode.J, KeyCode.K, KeyCode.U, KeyCode.I, KeyCode.O, KeyCode.M, KeyCode.Y, KeyCode.H, KeyCode.N };
    /// <summary>
    /// 按键显示列表
    /// </summary>
    public static List<string> keyLabelList = new List<string>() { "up", "down", "left", "right", "j", "k", "u", "i", "o", "m", "y", "h", "n" };
    /// <summary>
    /// 系统标记
    /// </summary>
    public static SystemData systemData = new SystemData();
    /// <summary>
    /// 不使用excel的属性
    /// </summary>
    public static bool NoUseExcelData = false;
    /// <summary>
    /// 暂停状态
    /// </summary>
    public static bool stopJoy = false;
    /// <summary>
    /// 网络挂起（测试用） 
    /// </summary>
    public static bool netHit = false;

    /// <summary>
    /// 初始化
    /// </summary>
    public static void Init()
    {
    }

    /// <summary>
    /// md5加密
    /// </summary>
    /// <param name="str">Str.</param>
    public static string GetMd5_32(string str)
    {
        // The provider is never disposed, so each call leaves a native handle until it is
        // finalized.
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        string pwd = System.BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str)));
        pwd = pwd.Replace("-", "");
        return pwd;
    }
}
