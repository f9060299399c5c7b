/*
 * Holds the string names of character actions as public static fields, grouped by state: stand
 * variants, movement, jump phases, rolls, hurt, break and armor states, death, air and ground
 * attacks, skills and poses. The values are compared as plain strings, so a label only matches
 * data that uses the same spelling and case. SkillAction.fillData sets actionType to 1 for a label
 * containing "Attack" and to 2 for one containing "Skill". Under that rule the ATTACK and
 * AirATTACK values here give 1 and the SKILL values give 2.
 */
namespace SkillSystem
{
	public class ProjectActionLabel
	{
		/// <summary>
		/// The fields are static but not const or readonly, so any code can reassign them at run
		/// time and every later reader sees the new value.
		/// </summary>
		public	static	string INEFFECT		= "InEffect";
		public	static	string INGAME			= "InGame";
		
		public	static	string STAND			= "Stand";
		public	static	string Stand_02			= "Stand_02";
        public static string Stand_03 = "Stand_03";
        public static string Stand_04 = "Stand_04";

        public	static	string Relax			= "Relax";

		public	static	string WALK				= "Walk";
		public	static	string RUN				= "Run";
		public	static	string RUN_STOP			= "RunStop";
		public	static	string RUN_TURN			= "RunTurn";

		public	static	string AIR_STAND		= "AirStand";
		public	static	string AIR_JUMP			= "AirJump";

		public  static  string JUMP				= "Jump";
		public  static  string D_JUMP			= "DJump";
        /// <summary>
        /// These jump phase values start with a lower case letter, unlike most others here, and
        /// JUMP_LAND holds "jumpToGround", so they must be matched exactly as written.
        /// </summary>
        public static string JUMP_RISE = "jumpRise";
        public static string JUMP_RISE_LOOP = "jumpRiseLoop";
        public static string JUMP_FALL = "jumpFall";
        public static string JUMP_FALL_LOOP = "jumpFallLoop";
        public static string JUMP_LAND = "jumpToGround";

        public	static	string ROLL				= "Roll";
		public	static	string AIR_ROLL			= "AirRoll";
		
		public	static	string HURT_01			= "Hurt_01";
		public	static	string HURT_02			= "Hurt_02";
		public	static	string HURT_03			= "Hurt_03";
		public	static	string HURT_04          = "Hurt_04";

        public static string break_01 = "break_01";
        public static string break_02 = "break_02";
        public static string break_03 = "break_03";

        /// <summary>
        /// The field name and its value differ in form: Break_Armor holds "breakArmor", not
        /// "Break_Armor".
        /// </summary>
        public	static	string Break_Armor		= "breakArmor";
        public static string Tired          = "Tired";
        public static string Re_Armor       = "Re_Armor";

        public static string HURT_UP_01 = "HurtUp_01";
        public static string HURT_UP_02 = "HurtUp_02";
        public static string HURT_UP_FALL = "HurtUpFall";
        public static string HURT_UP_LAND = "HurtUpLand";
		public	static	string HURT_LIE			= "HurtLie";

		public  static  string DEAD			= "Dead";
		public	static	string STAND_UP			= "StandUp";
		
		public	static	string AirATTACK_01		= "AirAttack_01";
		public	static	string AirATTACK_02		= "AirAttack_02";
		public	static	string AirATTACK_03		= "AirAttack_03";		
		
		public	static	string ATTACK_01		= "Attack_01";
		public	static	string ATTACK_02		= "Attack_02";
		public	static	string ATTACK_03		= "Attack_03";

        public static string BALL = "Ball";
        public static string REBORN = "Reborn"; //复活用
        public static string INBALL = "InBall";

        public static string SKILL_01 = "Skill_01";
        public static string SKILL_02 = "Skill_02";
        public static string SKILL_03 = "Skill_03";
        public static string SKILL_04 = "Skill_04";
        public static string SKILL_05 = "Skill_05";

        public static string Change = "Change";
        public static string Hello = "Hello";
        public static string Tease = "Tease";
        public static string Drunbility = "Drunbility";
        public static string Win = "Win";
        public static string Win_Stand = "Win_Stand";
	}
}
