/*
 * Event names for the UI, held as public static strings. Each value matches its field name except
 * the joystick pair.
 */
namespace Client
{
    public class EventType_UI
    {
        public EventType_UI()
        {
        }
        public static string UI_Screen_Change = "UI_Screen_Change";
        public static string UI_OPEN_EVENT = "UI_OPEN_EVENT";
        public static string UI_CLOSE_EVENT = "UI_CLOSE_EVENT";
        public static string UI_DESTROY_EVENT = "UI_DESTROY_EVENT";
        public static string UI_EFFECT_LOADED = "UI_EFFECT_LOADED";
        public static string UI_CREATE_SKILL = "UI_CREATE_SKILL";
        public static string UI_CLOSE_SKILL_LIST = "UI_CLOSE_SKILL_LIST";
        public static string UI_SKILL_PLAY = "UI_SKILL_PLAY";
        public static string UI_RELEASE_skill = "UI_RELEASE_skill";
        public static string UI_CHANGE_COMBO = "UI_CHANGE_COMBO";
        public static string ENTER_SHOW_OVER = "ENTER_SHOW_OVER";
        public static string MAINCITY_SHOW_EFFECT = "MAINCITY_SHOW_EFFECT";
        public static string MAINCITY_HIDE_EFFECT = "MAINCITY_HIDE_EFFECT";
        public static string UI_CAMP_EFFECT = "UI_CAMP_EFFECT";
        /// <summary>
        /// These two values are lower case, so code matching the raw string instead of the field
        /// must use "ui_joystick_show" and "ui_joystick_hide".
        /// </summary>
        public static string UI_JOYSTICK_SHOW = "ui_joystick_show";
        public static string UI_JOYSTICK_HIDE = "ui_joystick_hide";

    }
}
