/*
 * A light that callers can only ask for its name.
 */
namespace Engine
{
    public interface ILight
    {
        string strName { get; }
    }
}
