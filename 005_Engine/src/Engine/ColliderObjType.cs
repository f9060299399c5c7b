namespace Engine
{
    /// <summary>
    /// What a scene ray hit; the numbers follow Client.ColliderObjType's wall bit.
    /// </summary>
    public enum ColliderObjType
    {
        ColliderObjType_null = 0,
        ColliderObjType_Wall = 1 << 1,
    }
}
