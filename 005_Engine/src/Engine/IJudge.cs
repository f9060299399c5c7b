namespace Engine
{
    /// <summary>
    /// A condition an effect lives under: judge() turns false when the effect should end.
    /// </summary>
    public interface IJudge
    {
        bool judge();
    }
}
