/*
 * Bridges a battle loading screen to a Lua table: progress targets and closing are forwarded by
 * looking up a named function on the table and calling it with the table as self. If the table
 * lacks that function, the call is skipped. PreLoadData just groups a character id, camp and
 * count.
 */
using UnityEngine;
using LuaInterface;

public class PreLoadData
{
    public int charId;
    public int camp;
    public int num;
    public PreLoadData(int charId, int camp, int num)
    {
        this.charId = charId;
        this.camp = camp;
        this.num = num;
    }
}

public class LuaBattleLoadingUI : BattleLoadingUI
{
    LuaTable m_luaObj;
    public LuaBattleLoadingUI(LuaTable luaObj)
    {
        m_luaObj = luaObj;
        // This must follow the assignment above, because the call runs the override below, which
        // reads m_luaObj.
        setEnemyTargetProgress(1);
    }

    public override void myLoaded(float progress)
    {
        base.myLoaded(progress);
    }

    public override void enemyLoaded(float progress)
    {
        base.enemyLoaded(progress);
    }

    protected override void setMyTargetProgress(float progress)
    {
        LuaFunction func = m_luaObj["onMyTargetProgress"] as LuaFunction;
        if(func == null)
        {
            return;
        }
        // The table goes first so the Lua function receives it as self.
        func.Call(m_luaObj, progress);
    }

    protected override void setEnemyTargetProgress(float progress)
    {
        LuaFunction func = m_luaObj["onEnemyTargetProgress"] as LuaFunction;
        if (func == null)
        {
            return;
        }
        func.Call(m_luaObj, progress);
    }

    protected override void closeUI()
    {
        LuaFunction func = m_luaObj["Close"] as LuaFunction;
        if (func == null)
        {
            return;
        }
        func.Call(m_luaObj);
    }

}
