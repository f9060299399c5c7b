/// <summary>
/// Carries what SoundMgr needs to play one sound: the clip's name, a volume scale, its asset bundle
/// name and a loop flag.
/// </summary>
public class SoundData
{
    public string url;
    public float vol;
    public string abName;
    public bool isLoop = false;

    public SoundData(string url, float vol = 1.0f, string abName = "", bool isLoop = false)
    {
        this.url = url;
        this.vol = vol;
        this.abName = abName;
        this.isLoop = isLoop;
    }

    public static string UI = "";
    public static string BattleSe = "";

}
