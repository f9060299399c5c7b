namespace Engine
{
    /// <summary>
    /// Stored as an int32 in the .map collider section, so the numbers must not change.
    /// </summary>
    public enum ColliderType
    {
        ColliderType_Box = 0,
        ColliderType_Sphere = 1,
        ColliderType_Capsule = 2,
    }
}
