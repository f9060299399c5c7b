using Client;

namespace CharacterSystem
{
    /// <summary>
    /// State ids of the drop, dead and hurt states: the CharState values ObjView changes to.
    /// </summary>
    internal class ObjectState
    {
        public const int DropItem = (int)CharState.Char_DropItem;
        public const int Dead = (int)CharState.CharState_Dead;
        public const int Hurt = (int)CharState.CharState_Hurt;
    }
}
