using Client;

namespace SkillSystem
{
    /// <summary>
    /// State ids as GetCurStateID() gives them (CharState values). A standing or running unit is
    /// in the normal state; dizzy is the swoon state. Gathering (charging a skill) has no state of
    /// its own in the state machine, so no unit is ever in it.
    /// </summary>
    public class GameMachine
    {
        public const int IDLE = (int)CharState.CharState_Normal;
        public const int RUN = (int)CharState.CharState_Normal;
        public const int ATTACK = (int)CharState.CharState_Attack;
        public const int DIZZY = (int)CharState.CharState_Swoon;
        public const int GATHER = 100;
    }
}
