using Client;

namespace CharacterSystem
{
    /// <summary>
    /// State ids of the other unit states: the CharState values ObjView changes to.
    /// </summary>
    public enum State_Events
    {
        NORMAL_STATE = CharState.CharState_Normal,
        ATTACK_STATE = CharState.CharState_Attack,
        ICE_STATE = CharState.CharState_Freeze,
        HURT_BINGBONE_STATE = CharState.Char_HurtBingBone,
        HURT_LIE_STATE = CharState.Char_HurtLie,
        SWOON_STATE = CharState.CharState_Swoon,
    }
}
