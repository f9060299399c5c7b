namespace Client
{
    /// <summary>
    /// Receiver that an entity keeps for its owner (IEntity.SetCallback); nothing is called on it.
    /// </summary>
    public interface IEntityCallback
    {
    }
}
