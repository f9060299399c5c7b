/// <summary>
/// The Facebook link state. FBLinkComplete is raised when a link attempt has ended; GameConfig
/// .facebookId then holds the linked id, or is empty when the link failed. FbuserId is the id of the
/// last link asked for.
/// </summary>
public class FbData : LuaEventListener
{
    public const string FBLinkComplete = "FBLinkComplete";

    public string FbuserId = string.Empty;
}
