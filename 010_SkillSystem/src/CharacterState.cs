using Client;

namespace SkillSystem
{
    /// <summary>
    /// State ids as GetCurStateID() gives them (CharState values). A jump is a move of the entity,
    /// not a state of the state machine, so no unit is ever in JUMP.
    /// </summary>
    public class CharacterState
    {
        public const int ATK = (int)CharState.CharState_Attack;
        public const int Stunned = (int)CharState.CharState_Swoon;
        public const int JUMP = 101;
    }
}
