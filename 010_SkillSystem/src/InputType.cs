/*
 * Numeric codes for the three input kinds a combo step requires.
 */
namespace SkillSystem
{
    public class InputType
    {
        public static int KeyDown = 1;
        public static int KeyUp = 2;
        public static int KeyHold = 3;
    }
}
