namespace Engine
{
    /// <summary>
    /// A unit of work run by priority; BaseTask is the implementation.
    /// </summary>
    public interface ITask
    {
    }
}
