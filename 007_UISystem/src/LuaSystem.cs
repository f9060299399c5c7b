using System;
using System.IO;
using System.Reflection;
using Engine.Utility;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The Lua layer: one LuaState with every class binding in the build registered (each *Wrap class
/// with a static Register(LuaState)), then the entry script run. Lua source is read from the Lua
/// folder of the platform assets (an updated file first), or from dataPath/Lua/ when
/// GlobalData.readLuaSrc asks for the source itself.
/// </summary>
public class LuaSystem
{
    public const string EntryScript = "Main.lua";

    public static LuaSystem ins;

    public LuaState luaState;
    /// <summary>
    /// How many classes the bindings registered.
    /// </summary>
    public int classCount;

    /// <summary>
    /// Closes the running Lua layer, if any, and starts a new one as ins.
    /// </summary>
    public static LuaSystem Start()
    {
        if (ins != null)
        {
            ins.Close();
        }
        ins = new LuaSystem();
        Debug.Log("LuaSystem started: " + ins.classCount + " classes registered, " + EntryScript + " run");
        return ins;
    }

    private LuaSystem()
    {
        luaState = new LuaState();
        foreach (Type type in typeof(LuaSystem).Assembly.GetTypes())
        {
            MethodInfo register = type.Name.EndsWith("Wrap") ? type.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(LuaState) }, null) : null;
            if (register != null)
            {
                register.Invoke(null, new object[] { luaState });
                classCount++;
            }
        }
        luaState.Start();
        DoFile(EntryScript);
    }

    /// <summary>
    /// Runs a Lua file; a missing file is logged and nothing runs.
    /// </summary>
    public void DoFile(string fileName)
    {
        string text = "";
        if (GlobalData.readLuaSrc)
        {
            string path = Application.dataPath + "/Lua/" + fileName;
            text = File.Exists(path) ? File.ReadAllText(path) : "";
        }
        else
        {
            FileUtils.Instance().GetTextFileBuff("Lua/" + fileName, out text);
        }
        if (text == "")
        {
            DeBugLogger.LogError("LuaSystem: Lua file {0} not found", fileName);
            return;
        }
        luaState.DoString(text, "@Lua/" + fileName);
    }

    /// <summary>
    /// Calls the global Lua function funcName with args, after self when self is given. A missing
    /// function is logged; an error in Lua comes back as a LuaException.
    /// </summary>
    public void CallFunction(string funcName, object self, params object[] args)
    {
        LuaFunction func = luaState.GetFunction(funcName);
        if (func == null)
        {
            DeBugLogger.LogError("LuaSystem: no Lua function {0}", funcName);
            return;
        }
        if (self != null)
        {
            object[] withSelf = new object[args.Length + 1];
            withSelf[0] = self;
            args.CopyTo(withSelf, 1);
            args = withSelf;
        }
        func.Call(args);
    }

    public LuaTable GetLuaTable(string tableName)
    {
        return luaState.GetTable(tableName);
    }

    public void Close()
    {
        luaState.Dispose();
        if (ins == this)
        {
            ins = null;
        }
    }
}
