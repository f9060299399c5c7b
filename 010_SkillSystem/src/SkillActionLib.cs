/*
 * Maps event type names to command classes and creates a new command on each request.
 * SkillAction.AddActionFunction and SkillActionManager.fillAction use getAFC to turn each event's
 * data into a runnable command. init must run first, since it is the only place the map is built,
 * and names missing from the map make getAFC throw. The keys mirror SkillActionDataLib, so each
 * registered data class has a matching command class.
 */
using System;
using System.Collections.Generic;

namespace SkillSystem
{
    public class SkillActionLib
    {
        public static Dictionary<String, Type> _typeMap;

        public static void init()
        {
            _typeMap = CreatMap();
        }

        private static Dictionary<String, Type> CreatMap()
        {
            _typeMap = new Dictionary<String, Type>();
            // Creating an instance and calling GetType yields the same Type that typeof would; the
            // instance itself is not kept.
            registerClass(SkillActionCmd_Name.SKILL_ACTION_DATA, new AFC_SkillActionData_Cmd().GetType());

            registerClass(SkillActionCmd_Name.TO_SKILL_ACTION, typeof(AFC_ToSkillAction_Cmd));
            registerClass(SkillActionCmd_Name.Add_Combo_Respond, typeof(AFC_AddComboRespond_Cmd));


            registerClass(SkillActionCmd_Name.CHANGE_DIRECTION_BY_KEY_STATE, typeof(AFC_ChangeDirectionByKeyState_Cmd));
            registerClass(SkillActionCmd_Name.STOP_MOVE_BY_KEY, typeof(AFC_StopMoveByKey_Cmd));
            registerClass(SkillActionCmd_Name.MOVE_BY_KEY_STATE, typeof(AFC_MoveByKeyState_Cmd));

            registerClass(SkillActionCmd_Name.ADD_CANCEL_POINT, typeof(AFC_AddCancelPoint_Cmd));
            registerClass(SkillActionCmd_Name.PLAY_ANI, typeof(AFC_PlayAni_Cmd));
            registerClass(SkillActionCmd_Name.JUMP, typeof(AFC_Jump_Cmd));
            registerClass(SkillActionCmd_Name.PausedByState, typeof(AFC_PausedByState_Cmd));
            registerClass(SkillActionCmd_Name.Paused, typeof(AFC_Paused_Cmd));
            registerClass(SkillActionCmd_Name.Resume, typeof(AFC_Resume_Cmd));
            registerClass(SkillActionCmd_Name.ChangeHurtStateEvent, typeof(AFC_ChangeHurtStateEvent_Cmd));

            registerClass(SkillActionCmd_Name.ADD_EFFECT, typeof(AFC_AddEffect_Cmd));

            registerClass(SkillActionCmd_Name.DelEffect, typeof(AFC_DelEffect_Cmd));
            registerClass(SkillActionCmd_Name.ADD_SHOCK, typeof(AFC_AddShock_Cmd));

            registerClass(SkillActionCmd_Name.ADD_SOUND_EVENT, typeof(AFC_AddSoundEvent_Cmd));
            registerClass(SkillActionCmd_Name.ADD_RANDOM_SOUND_EVENT, typeof(AFC_AddRandomSoundEvent_Cmd));
            registerClass(SkillActionCmd_Name.CHANGE_WEAPON, typeof(AFC_ChangeWeapon_Cmd));
            registerClass(SkillActionCmd_Name.ADD_Projectile, typeof(AFC_AddProjectile_Cmd));
            registerClass(SkillActionCmd_Name.GetTargetPoint, typeof(AFC_GetTargetPoint_Cmd));

            registerClass(SkillActionCmd_Name.ADD_HitToAction, typeof(AFC_HitToSkillAction_Cmd));

            registerClass(SkillActionCmd_Name.Destory, typeof(AFC_Destory_Cmd));

            registerClass(SkillActionCmd_Name.FOLLOW_TARGET, typeof(AFC_FollowTarget_Cmd));

            registerClass(SkillActionCmd_Name.ADD_Char, typeof(AFC_AddChar_Cmd));

            registerClass(SkillActionCmd_Name.ADD_Item, typeof(AFC_AddItem_Cmd));
            registerClass(SkillActionCmd_Name.AddBuffer, typeof(AFC_AddBuff_Cmd));
            registerClass(SkillActionCmd_Name.Fly_Hight, typeof(AFC_FlyHeight_Cmd));

            registerClass(SkillActionCmd_Name.BeGod, typeof(AFC_BeGod_Cmd));
            return _typeMap;
        }

        private static void registerClass(String typeName, Type afc)
        {
            // A later registration under the same name replaces the earlier one.
            _typeMap[typeName] = afc;
        }

        public static AFC_Base_Cmd getAFC(String typeName)
        {
            // A new command on each call means its initAction, executed and finished state belong
            // to one action only. The cast requires the type to derive from AFC_Base_Cmd.
            return (AFC_Base_Cmd)Activator.CreateInstance(_typeMap[typeName]);
        }


    }
}
