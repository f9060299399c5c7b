using Client;

namespace CharacterSystem
{
    /// <summary>
    /// The state a unit's state machine starts in.
    /// </summary>
    public enum StateType
    {
        NORMAL = CharState.CharState_Normal,
    }
}
