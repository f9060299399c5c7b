namespace SkillSystem
{
    /// <summary>
    /// The combos every controlled unit has, in ComboInput's form "label(TT)=low-high[-duration]"
    /// over the key labels of GlobalData.keyLabelList (up, down, left, right, j, k, u, i, o, ...):
    /// KD a press, KU a release, KH a key held since the frame before. A new attempt starts every
    /// frame, so a one-step combo's window is 0-0: it fires on the frame of the key change.
    /// </summary>
    public class DefaultComboType
    {
        public const string A = "j(KD)=0-0";
        public const string KeyHOld_A = "j(KH)=0-30-10";
        public const string Y_UP = "y(KU)=0-0";
        public const string U_UP = "u(KU)=0-0";
        public const string K = "k(KD)=0-0";
        public const string JUMP = "i(KD)=0-0";
        public const string DASH = "o(KD)=0-0";

        public const string UP = "up(KD)=0-0";
        public const string DOWN = "down(KD)=0-0";
        public const string LEFT = "left(KD)=0-0";
        public const string RIGHT = "right(KD)=0-0";

        public const string UP_HOLD = "up(KH)=0-0";
        public const string DOWN_HOLD = "down(KH)=0-0";
        public const string LEFT_HOLD = "left(KH)=0-0";
        public const string RIGHT_HOLD = "right(KH)=0-0";

        public const string UP_UP = "up(KU)=0-0";
        public const string DOWN_UP = "down(KU)=0-0";
        public const string LEFT_UP = "left(KU)=0-0";
        public const string RIGHT_UP = "right(KU)=0-0";
    }
}
