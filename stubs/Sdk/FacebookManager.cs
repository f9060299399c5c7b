// Stand-in for the Facebook SDK's sign-in (outside code): no Facebook, nobody signs in. Compiled into Game (it raises ClientData.fbData's event).
/// <summary>
/// Facebook sign-in. There is no Facebook here: a login signs nobody in, so it ends at once as a
/// failed link (FBLinkComplete with no facebookId); a logout forgets the linked id.
/// </summary>
public class FacebookManager
{
    private static FacebookManager _instance;
    public static FacebookManager Instance()
    {
        if (_instance == null)
        {
            _instance = new FacebookManager();
        }
        return _instance;
    }

    public void CallFbLogin(bool isSilent)
    {
        ClientData.fbData.dispatchEventWith(FbData.FBLinkComplete);
    }

    public void CallFbLogout()
    {
        GameConfig.facebookId = "";
    }
}
