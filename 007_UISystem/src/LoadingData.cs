/// <summary>
/// Loading progress: each loader adds the number of steps it will report, then reports each step
/// done with a message.
/// </summary>
public class LoadingData
{
    public int total;
    public int loaded;
    public string message = "";

    public void addTotal(int count)
    {
        total += count;
    }

    public void doProgress(string msg)
    {
        loaded++;
        message = msg;
    }
}
