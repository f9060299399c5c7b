using System.Collections.Generic;
using Engine.Utility;
using UnityEngine;

/// <summary>
/// The game's texts by id, in the chosen language. The texts of a language are the file
/// Language/&lt;name&gt;.txt in the platform folder, one "id=text" line each; Language/LanguageConfig.txt
/// lists the languages as "name=label" lines, the label being what the language button shows. The
/// choice is the local setting "selectLanguage", else the device language; a name the config does
/// not list reads English, as SettingPanel shows it.
/// </summary>
public class LanguageData
{
    private static Dictionary<string, string> languageConfig;
    private static string loadedLanguage;
    private static Dictionary<int, string> texts;

    public static Dictionary<string, string> LanguageConfig
    {
        get
        {
            if (languageConfig == null)
            {
                languageConfig = readPairs("Language/LanguageConfig.txt");
            }
            return languageConfig;
        }
    }

    public static string getSystemLanguage()
    {
        return Application.systemLanguage.ToString();
    }

    /// <summary>
    /// An id with no text in the language reads as "". The language's file is read again when
    /// the choice changes.
    /// </summary>
    public static string getTextById(int id)
    {
        string language = GameTools.GetLocalData("selectLanguage");
        if (string.IsNullOrEmpty(language))
        {
            language = getSystemLanguage();
        }
        if (!LanguageConfig.ContainsKey(language))
        {
            language = "English";
        }
        if (language != loadedLanguage)
        {
            texts = new Dictionary<int, string>();
            foreach (KeyValuePair<string, string> pair in readPairs("Language/" + language + ".txt"))
            {
                texts[int.Parse(pair.Key)] = pair.Value;
            }
            loadedLanguage = language;
        }
        string text;
        return texts.TryGetValue(id, out text) ? text : string.Empty;
    }

    /// <summary>
    /// The text whose id the Lua table TextId holds under key.
    /// </summary>
    public static string getTextByLuaTbStr(string key)
    {
        LuaInterface.LuaTable textId = LuaSystem.ins.GetLuaTable("TextId");
        return getTextById(int.Parse(textId[key].ToString()));
    }

    private static Dictionary<string, string> readPairs(string file)
    {
        Dictionary<string, string> pairs = new Dictionary<string, string>();
        string content;
        if (FileUtils.Instance().GetTextFileBuff(file, out content) == 0)
        {
            DeBugLogger.LogError("LanguageData: {0} not found", file);
        }
        foreach (string line in content.Split('\n'))
        {
            int eq = line.IndexOf('=');
            if (eq > 0)
            {
                pairs[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).TrimEnd('\r');
            }
        }
        return pairs;
    }
}
