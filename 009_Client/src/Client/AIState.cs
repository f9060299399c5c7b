namespace Client
{
    /// <summary>
    /// What a unit's AI is doing: patrolling (the start), fighting a target, or frozen (buildings
    /// start frozen).
    /// </summary>
    public enum AIState
    {
        AI_PATROL = 0,
        Fight = 1,
        FREEZE = 2,
    }
}
