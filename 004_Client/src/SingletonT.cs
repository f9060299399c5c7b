/// <summary>
/// One instance of T for the whole client, made on first use.
/// </summary>
public class SingletonT<T> where T : class, new()
{
    static T s_Instance = null;

    public static T Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new T();
            }
            return s_Instance;
        }
    }
}
