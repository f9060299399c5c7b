/// <summary>
/// Base of the data and display objects that raise events to C# and Lua listeners: a
/// GEventDispatcher whose release() drops every listener. Subclasses free their own state in an
/// override and end with base.release().
/// </summary>
public class LuaEventListener : GEventDispatcher
{
    public virtual void release()
    {
        Dispose();
    }
}
