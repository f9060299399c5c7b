/*
 * Names of battle events, kept as static strings so that senders and listeners use the same
 * spelling. They cover hit sync, buff change and removal, miss and HP display, AI control of one
 * character, and the end of a character's action.
 */
using UnityEngine;
using Client;

namespace Client
{
    public class BattleEventType
    {
        public static string BATTLE_SYN_HIT = "BATTLE_SYN_HIT";       //角色synImmobilization   不表现
        public static string BUFF_CHANGE_EVENT = "BUFF_CHANGE_EVENT";
        public static string BUFF_REMOVE_EVENT = "BUFF_REMOVE_EVENT";
        
        public static string BATTLE_SHOW_DAMAGE_MISS = "battleShowDamageMiss";
        public static string BATTLE_HP_CHANGE = "battleHpChange"; //事件基本都包含 攻击方 被攻击方 血量和伤害值 类型值等 只是表现不一样  

                                                                  //演示用 AI 事件
        public static string AI_START_ONE = "ai_start_one"; //If(pvpId == -1)  then ALL A
        public static string AI_START_IMM = "ai_start_Imm"; //帧范围内执行  synMotionEx
        public static string AI_PAUSED_ONE = "ai_paused_one";
        public static string AI_RESUME_ONE = "ai_resume_one";
        public static string AI_REMOVE_ONE = "ai_remove_one";//包含删除所有

        /// <summary>
        /// The value is all lower case and the field name is mixed case; the value is what gets
        /// sent.
        /// </summary>
        public static string CharEvent_ActionOver = "charevent_actionover";
    }
}
