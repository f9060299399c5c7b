/// <summary>
/// The Facebook link state. FBLinkComplete is raised when a link attempt has ended; GameConfig
/// .facebookId then holds the linked id, or is empty when the link failed.
/// </summary>
public class FbData : LuaEventListener
{
    public const string FBLinkComplete = "FBLinkComplete";
}
