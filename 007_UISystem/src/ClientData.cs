/// <summary>
/// The client's data hub. Only the loading progress is here so far; the other data members come
/// with the classes they hold.
/// </summary>
public class ClientData
{
    public static LoadingData loadingData = new LoadingData();
    public static ImgData imgData = new ImgData();
    public static FbData fbData = new FbData();
}
