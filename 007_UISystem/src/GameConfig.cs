/// <summary>
/// The client's settings: sdkLogin is the sign-in platform (3 is a platform whose accounts cannot log
/// out of Facebook); facebookId the linked Facebook id, empty when none; facebookSuportUrl the
/// support page that the settings' support button opens.
/// </summary>
public class GameConfig
{
    public static int sdkLogin = 0;
    public static string facebookId = "";
    public static string facebookSuportUrl = "";
}
