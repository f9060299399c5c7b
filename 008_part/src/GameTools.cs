/*
 * Static helpers for PlayerPrefs string storage, hex-string and Color conversion, and GameObject
 * hierarchy work. StringToColor and ColorToString share the RRGGBB[AA] hex layout, so a color
 * written by one reads back through the other, losing only the fraction dropped by truncation.
 */
using System;
using UnityEngine;

/// <summary>
/// Game tools.工具集
/// </summary>
public class GameTools
{
    /// <summary>
    /// Gets the local data.获取本地数据
    /// </summary>
    /// <returns>The local data.</returns>
    /// <param name="key">Key.</param>
    public static string GetLocalData(string key)
    {
        // A missing key returns an empty string, so callers cannot tell an absent key from a
        // stored empty value.
        if (PlayerPrefs.HasKey(key))
        {
            string value = PlayerPrefs.GetString(key);
            return value;
        }
        return "";
    }

    /// <summary>
    /// Sets the local data.设置本地数据
    /// </summary>
    /// <param name="key">Key. 键</param>
    /// <param name="value">Value. 数据值</param>
    public static void SetLocalData(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
        // Save writes the preferences to disk right away instead of waiting for application exit.
        PlayerPrefs.Save();
    }

    public static Color StringToColor(string color)
    {
        int red, green, blue;
        int alpha = 0;
        const float dab = 1f / 255f;
        Char[] colorArr;//用于存储“ＦＦＦＦＦＦＦＦ”形式的字符的数组
        // TrimStart drops every leading '#', so "#FF8000" and "FF8000" parse the same; a null
        // argument throws here.
        color = color.TrimStart(new char[] { '#' });//格式化字符串首字符

        colorArr = color.ToCharArray();
        if (colorArr.Length == 6)//如果长度为6
        {
            red = Convert.ToInt32(colorArr[0].ToString() + colorArr[1].ToString(), 16);//从字符创生成红色值
            green = Convert.ToInt32(colorArr[2].ToString() + colorArr[3].ToString(), 16);//从字符创生成绿色值
            blue = Convert.ToInt32(colorArr[4].ToString() + colorArr[5].ToString(), 16);//从字符创生成蓝色值
            // Six digits give an opaque color: FF8000 → 255,128,0 → (1, 0.502, 0, alpha 1). A
            // non-hex digit makes Convert.ToInt32 throw FormatException.
            return new Color((float)red * dab, (float)green * dab, (float)blue * dab);
        }
        else if (colorArr.Length == 8)
        {
            red = Convert.ToInt32(colorArr[0].ToString() + colorArr[1].ToString(), 16);//从字符创生成红色值
            green = Convert.ToInt32(colorArr[2].ToString() + colorArr[3].ToString(), 16);//从字符创生成绿色值
            blue = Convert.ToInt32(colorArr[4].ToString() + colorArr[5].ToString(), 16);//从字符创生成蓝色值
            alpha = Convert.ToInt32(colorArr[6].ToString() + colorArr[7].ToString(), 16);//从字符创生成透明度
            return new Color((float)red * dab, (float)green * dab, (float)blue * dab, (float)alpha * dab);
        }
        // Any length other than 6 or 8 returns default Color, with every channel 0 (transparent
        // black).
        return new Color();
    }

    public static string ColorToString(Color color)
    {
        int red, green, blue, alpha;
        string redStr, greenStr, blueStr, alphaStr;
        // The cast truncates, so 0.5 × 255 = 127.5 becomes 127, written as "7f"; Convert.ToString
        // emits lowercase hex.
        red = (int)(color.r * 255f);
        green = (int)(color.g * 255f);
        blue = (int)(color.b * 255f);
        alpha = (int)(color.a * 255f);
        redStr = Convert.ToString(red, 16);
        greenStr = Convert.ToString(green, 16);
        blueStr = Convert.ToString(blue, 16);
        alphaStr = Convert.ToString(alpha, 16);
        // Single digits are padded so each in-range channel takes two characters. Alpha is always
        // included, e.g. opaque white → "#ffffffff".
        if (redStr.Length == 1) { redStr = "0" + redStr; }
        if (greenStr.Length == 1) { greenStr = "0" + greenStr; }
        if (blueStr.Length == 1) { blueStr = "0" + blueStr; }
        if (alphaStr.Length == 1) { alphaStr = "0" + alphaStr; }
        return string.Format("#{0}{1}{2}{3}", redStr, greenStr, blueStr, alphaStr);
    }

    public static void changeLayer(GameObject obj, string layerName, bool isCanCu = true)
    {
        obj.layer = LayerMask.NameToLayer(layerName);
        if (isCanCu)
        {
            int count = obj.transform.childCount;
            for (int i = 0; i < count; i++)
            {
                GameObject subObj = obj.transform.GetChild(i).gameObject;
                changeLayer(subObj, layerName, isCanCu);
            }
        }
    }

    public static GameObject getKid(string name, GameObject parent)
    {
        bool needReset = false;
        // GetComponentsInChildren without includeInactive skips inactive objects, so an inactive
        // parent is switched on briefly and then restored. Children that are inactive themselves
        // are still missed.
        if (!parent.activeSelf)
        {
            needReset = true;
            SetActive(parent, true);
        }
        Transform[] kids = parent.GetComponentsInChildren<Transform>();
        if (needReset)
        {
            SetActive(parent, false);
        }

        for (int i = 0; i < kids.Length; i++)
        {
            Transform kid = kids[i];
            // kids includes parent itself, so a matching parent name returns parent. Otherwise the
            // first match in traversal order wins, or null is returned.
            if (kid.name == name)
            {
                return kid.gameObject;
            }
        }
        return null;
    }

    //设置显隐，当需要显示或隐藏的时候，隐藏/显示物体
    public static void SetActive(GameObject obj, bool show)
    {
        // SetActive is only called when the state actually changes.
        if (show ^ obj.activeSelf)//^为异或符号，当show 和obj.activeSelf值不同时为真
        {
            obj.SetActive(show);
        }
    }
}
