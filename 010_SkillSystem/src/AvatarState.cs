using Client;

namespace SkillSystem
{
    /// <summary>
    /// State ids as GetCurStateID() gives them (CharState values). Being beaten into the air is
    /// part of the hurt state, not a state of its own, so no unit is ever in BeatFly.
    /// </summary>
    public enum AvatarState
    {
        Die = CharState.CharState_Dead,
        BeatFly = 102,
    }
}
