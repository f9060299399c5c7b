/// <summary>
/// The client's settings: sdkLogin is the sign-in platform (3 is a platform whose accounts cannot log
/// out of Facebook); facebookId the linked Facebook id, empty when none; facebookSuportUrl the
/// support page that the settings' support button opens; serverUrl where HttpProxy loads the list
/// of game servers from.
/// </summary>
public class GameConfig
{
    public static int sdkLogin = 0;
    public static string facebookId = "";
    public static string facebookSuportUrl = "";

    private static string m_serverUrl = null;

    /// <summary>
    /// Unless set, the setting server.xml in the app's platform assets (an updated copy first): the
    /// server list, which names the game server on 127.0.0.1.
    /// </summary>
    public static string serverUrl
    {
        get
        {
            if (m_serverUrl != null)
            {
                return m_serverUrl;
            }
            string name = "server.xml";
            return Engine.Utility.FileUtils.Instance().FullUpdateFileName(ref name, Engine.Utility.FileUtils.UnityPathType.APP_CONTENT_PATH);
        }
        set { m_serverUrl = value; }
    }
}
