/*
 * Gives C# code static shortcuts for showing popups that live as Lua global functions, forwarding
 * each call by name through LuaSystem.ins.CallFunction. Alter and Confirm first fill any empty
 * title or button text with localized strings, so the Lua side always receives concrete text. They
 * do this by looking up a text id in the Lua table TextId and resolving it through LanguageData.
 * PrintSceneInfo builds a screen diagnostics message and shows it through Confirm.
 */
using UnityEngine;
using LuaInterface;

public class CallLua
{
    /// <summary>
    /// Signature for C# callbacks handed to the Lua dialogs as onEnter and onCancel; the matching
    /// enterPara or cancelPara array is sent in the same call.
    /// </summary>
    public delegate void LuaCallBack(params object[] args);

    // 弹出 网络连接loading界面
    public static void AddWaiting()
    {
        LuaSystem.ins.CallFunction("AddWaiting", null, new object[0]);
    }

    // 移除 网络连接loading界面
    public static void RemoveWaiting()
    {
        LuaSystem.ins.CallFunction("RemoveWaiting", null, new object[0]);
    }

    // 弹出网络不好
    public static void AddNetWorkPoor()
    {
        LuaSystem.ins.CallFunction("Popup_MW_NetworkPoor", null, new object[0]);
    }

    // 移除网络不好
    public static void RemoveNetWorkPoor()
    {
        LuaSystem.ins.CallFunction("RemoveNetworkPoor", null, new object[0]);
    }

    // 弹出自动消失提示
    public static void FloatTip(string msg)
    {
        LuaSystem.ins.CallFunction("FloatTip", null, msg);
    }

    // 飘出飞行提示
    public static void FlyingTips(string msg)
    {
        LuaSystem.ins.CallFunction("FlyingTips", null, msg);
    }

    // 提示框：【默认提示框样式 标题是 提示 按钮文字是 确定】
    public static void Alter(string msg
        , string title = ""
        , string enterBtnTxt = ""
        , LuaCallBack onEnter = null
        , object[] enterPara = null)
    {
        // Null and empty both count as unset; int.Parse throws if the TextId entry's text is not
        // an integer, so a broken table entry aborts the popup.
        LuaTable tb = LuaSystem.ins.GetLuaTable("TextId");
        if (string.IsNullOrEmpty(title))
        {
            int key = int.Parse(tb["Confirm_Tips"].ToString());
            title = LanguageData.getTextById(key);
        }
        if (string.IsNullOrEmpty(enterBtnTxt))
        {
            // The plain alert's button uses the Confirm_Enter id, whereas Confirm uses
            // Confirm_Confirm for its enter button.
            int key = int.Parse(tb["Confirm_Enter"].ToString());
            enterBtnTxt = LanguageData.getTextById(key);
        }

        LuaSystem.ins.CallFunction("Alter", null, msg, title, enterBtnTxt, onEnter, enterPara);
    }

    // 确认框 【默认确认框样式 标题是 提示 确定按钮文字是 确定 取消按钮文字是 取消】
    public static void Confirm(string msg
        , string title = ""
        , string enterBtnTxt = ""
        , LuaCallBack onEnter = null
        , object[] enterPara = null
        , string cancelBtnTxt = ""
        , LuaCallBack onCancel = null
        , object[] cancelPara = null)
    {
        LuaTable tb = LuaSystem.ins.GetLuaTable("TextId");
        if (string.IsNullOrEmpty(title))
        {
            int key = int.Parse(tb["Confirm_Tips"].ToString());
            title = LanguageData.getTextById(key);
        }
        if (string.IsNullOrEmpty(enterBtnTxt))
        {
            int key = int.Parse(tb["Confirm_Confirm"].ToString());
            enterBtnTxt = LanguageData.getTextById(key);
        }
        if (string.IsNullOrEmpty(cancelBtnTxt))
        {
            int key = int.Parse(tb["Confirm_Cancel"].ToString());
            cancelBtnTxt = LanguageData.getTextById(key);
        }

        // Argument order here differs from Alter: a null fills the third slot, both callbacks come
        // before both button texts, and the parameter arrays come last.
        LuaSystem.ins.CallFunction("Confirm", null, msg, title, null, onEnter, onCancel, enterBtnTxt, cancelBtnTxt, enterPara, cancelPara);
    }

    public static void PrintSceneInfo()
    {
        string msg = string.Empty;

        msg += "屏幕屏寸: " + Screen.width + "x" + Screen.height + "\n";
        // The float cast avoids integer division: 1080 / 1920 would give 0, while the cast yields
        // 0.5625.
        float r  = (float)Screen.height / Screen.width;
        msg += "屏幕比例: " + r + "\n";
        msg += "屏幕宽缩放: " + Screen.width/ GlobalData.sceneSize.x + "\n";
        msg += "屏幕高缩放: " + Screen.height / GlobalData.sceneSize.y + "\n";
        msg += "UIRoot缩放: " + NGUITools.GetUIRoot().gameObject.transform.localScale.x + "\n";

        CallLua.Confirm(msg, "屏幕信息");
    }
}
