/// <summary>
/// One piece of a chat row as it is shown (ChatItemPartStringData: a run of text).
/// </summary>
public class ChatItemPartDataBase
{
}
