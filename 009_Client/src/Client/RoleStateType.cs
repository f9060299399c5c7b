namespace Client
{
    /// <summary>
    /// State ids of a unit as GetCurStateID() gives them (CharState values).
    /// </summary>
    public class RoleStateType
    {
        public const int Dead = (int)CharState.CharState_Dead;
    }
}
