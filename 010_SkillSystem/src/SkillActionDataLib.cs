/*
 * Maps event type names to the data classes that hold each event's settings, and builds a new
 * instance of the matching class on request. init must run before getAFD, because the map is only
 * created there. Calling getAFD with an unregistered name throws from the dictionary lookup. The
 * registered names are the same 29 that SkillActionLib maps to command classes.
 */
using System;
using System.Collections.Generic;

namespace SkillSystem
{
    public class SkillActionDataLib
    {
        /// <summary>
        /// Because the map is public and static, outside code can replace or edit it, and init
        /// overwrites it with a new one.
        /// </summary>
        public static Dictionary<String, Type> _typeMap;

        public static void init()
        {
            _typeMap = CreatMap();
        }

        private static Dictionary<String, Type> CreatMap()
        {
            // registerClass writes into this static field, so the map must exist before the first
            // registration. The returned map is the same object that init then assigns again.
            _typeMap = new Dictionary<String, Type>();
            registerClass(SkillActionCmd_Name.SKILL_ACTION_DATA, typeof(AFC_SkillActionData_Data));
            registerClass(SkillActionCmd_Name.TO_SKILL_ACTION, typeof(AFC_ToSkillAction_Data));
            registerClass(SkillActionCmd_Name.Add_Combo_Respond, typeof(AFC_AddComboRespond_Data));
            registerClass(SkillActionCmd_Name.CHANGE_DIRECTION_BY_KEY_STATE, typeof(AFC_ChangeDirectionByKeyState_Data));
            registerClass(SkillActionCmd_Name.STOP_MOVE_BY_KEY, typeof(AFC_StopMoveByKey_Data));
            registerClass(SkillActionCmd_Name.MOVE_BY_KEY_STATE, typeof(AFC_MoveByKeyState_Data));
            
            registerClass(SkillActionCmd_Name.ADD_CANCEL_POINT, typeof(AFC_AddCancelPoint_Data));
            registerClass(SkillActionCmd_Name.PLAY_ANI, typeof(AFC_PlayAni_Data));
            registerClass(SkillActionCmd_Name.JUMP, typeof(AFC_Jump_Data));
            registerClass(SkillActionCmd_Name.Paused, typeof(AFC_Paused_Data));
            registerClass(SkillActionCmd_Name.PausedByState, typeof(AFC_PausedByState_Data));
            registerClass(SkillActionCmd_Name.Resume, typeof(AFC_Resume_Data));
            registerClass(SkillActionCmd_Name.ChangeHurtStateEvent, typeof(AFC_ChangeHurtStateEvent_Data));

            registerClass(SkillActionCmd_Name.ADD_EFFECT, typeof(AFC_AddEffect_Data));

            registerClass(SkillActionCmd_Name.DelEffect, typeof(AFC_DelEffect_Data));

            registerClass(SkillActionCmd_Name.ADD_SHOCK, typeof(AFC_AddShock_Data));
            registerClass(SkillActionCmd_Name.ADD_SOUND_EVENT, typeof(AFC_AddSoundEvent_Data));
            registerClass(SkillActionCmd_Name.ADD_RANDOM_SOUND_EVENT, typeof(AFC_AddRandomSoundEvent_Data));
            registerClass(SkillActionCmd_Name.CHANGE_WEAPON, typeof(AFC_ChangeWeapon_Data));
            registerClass(SkillActionCmd_Name.ADD_Projectile, typeof(AFC_AddProjectile_Data));
            registerClass(SkillActionCmd_Name.GetTargetPoint, typeof(AFC_GetTargetPoint_Data));

            registerClass(SkillActionCmd_Name.ADD_HitToAction, typeof(AFC_HitToSkillAction_Data));

            registerClass(SkillActionCmd_Name.Destory, typeof(AFC_Destory_Data));

            registerClass(SkillActionCmd_Name.FOLLOW_TARGET, typeof(AFC_FollowTarget_Data));

            registerClass(SkillActionCmd_Name.ADD_Char, typeof(AFC_AddChar_Data));

            registerClass(SkillActionCmd_Name.ADD_Item, typeof(AFC_AddItem_Data));
            registerClass(SkillActionCmd_Name.AddBuffer, typeof(AFC_AddBuff_Data));
            registerClass(SkillActionCmd_Name.Fly_Hight, typeof(AFC_FlyHeight_Data));

            registerClass(SkillActionCmd_Name.BeGod, typeof(AFC_BeGod_Data));
            return _typeMap;
        }

        private static void registerClass(String typeName, Type afc)
        {
            // The indexer overwrites an existing key instead of throwing, so a repeated name keeps
            // the last type registered for it.
            _typeMap[typeName] = afc;
        }

        public static AFC_Base_Data getAFD(String typeName)
        {
            // Activator.CreateInstance needs a public parameterless constructor on the registered
            // type. The cast throws InvalidCastException if the type does not derive from
            // AFC_Base_Data. Each call returns a new object.
            return (AFC_Base_Data)Activator.CreateInstance(_typeMap[typeName]);
        }


    }
}
