/*
 * Names the event types that appear in action data. A command's eventsType is compared against
 * these values, and they are the keys of the type maps in SkillActionLib and SkillActionDataLib.
 * Both maps register the same 29 names. Any event that SkillActionManager.fillAction passes to
 * getAFC under a name outside that set makes the dictionary lookup throw KeyNotFoundException.
 * Values are matched exactly, including spelling and case.
 */
namespace SkillSystem
{
    public class SkillActionCmd_Name
    {
        public static string CHANGE_WEAPON = "ChangeWeapon";

        /// <summary>
        /// SkillActionManager.fillAction does not turn this event into a frame command. Instead it
        /// feeds SkillAction.fillData and sets the action's total frame count.
        /// </summary>
        public static string SKILL_ACTION_DATA = "ActionData";
        public static string PLAY_ANI = "PlayAni";
        public static string ADD_CANCEL_POINT = "AddCancelPoint";
        /// <summary>
        /// fillAction also handles this one separately: its command is built and initialised
        /// against the action but not stored under a frame index.
        /// </summary>
        public static string Add_Combo_Respond = "AddComboRespond";
        public static string TO_SKILL_ACTION = "ToAction";
        public static string Fly_Hight = "FlyHight";

        public static string CHANGE_DIRECTION_BY_KEY_STATE = "ChangeDirectionByKeyState";

        /// <summary>
        /// None of the four auto-move names, nor MOVE_BY_KEY_STATE_DURATION, is registered in the
        /// type maps.
        /// </summary>
        public static string AUTO_MOVE = "AutoMove";
        public static string AUTO_MOVE_DURATION = "AutoMoveDuration";
        public static string CHANGE_AUTO_MOVE_SPEED = "ChangeAutoMoveSpeed";
        public static string STOP_AUTO_MOVE = "StopAutoMove";

        /// <summary>
        /// This is the only other name fillAction singles out. It resets the action label and then
        /// adds the command at its frame as usual.
        /// </summary>
        public static string MOVE_BY_KEY_STATE = "MoveByKeyState";

        public static string MOVE_BY_KEY_STATE_DURATION = "MoveByKeyStateDuration";

        public static string STOP_MOVE_BY_KEY = "StopMoveByKey";

        public static string ADD_SOUND_EVENT = "AddSoundEvent";

        public static string ADD_RANDOM_SOUND_EVENT = "AddRandomSoundEvent";

        public static string ADD_EFFECT = "AddEffect";

        /// <summary>
        /// This JUMP is the event name "JumpMove". It is separate from ProjectActionLabel.JUMP,
        /// which is the action label "Jump".
        /// </summary>
        public static string JUMP = "JumpMove";

        public static string Paused = "Paused";
        public static string PausedByState = "PausedByState";
        public static string Resume = "Resume";
        public static string ChangeHurtStateEvent = "ChangeHurtStateEvent";

        /// <summary>
        /// From here to the end, only ADD_SHOCK, DelEffect, BeGod, FOLLOW_TARGET, ADD_Projectile,
        /// ADD_Char, ADD_Item, GetTargetPoint, ADD_HitToAction, Destory and AddBuffer are
        /// registered in the type maps.
        /// </summary>
        public static string CAMERA_ZOOM = "CameraZoom";
        public static string CAMERA_BACK_TO_MY_PLAYER = "CameraBackToMyPlayer";//把相机拉回到观察者的角度
        public static string MOVE_TO_NEAR_TARGET = "MoveToNearTarget";
        public static string FACE_TO_NEAR_TARGET = "FaceToNearTarget";
        public static string CHANGE_GRAVITY = "ChangeGravity";

        public static string ADD_SHOCK = "AddShock";

        public static string DispatchEvent = "DispatchEvent";

        public static string DelEffect = "DelEffect";
        public static string BeGod = "BeGod";

        public static string Blink = "Blink";

        public static string BlinkToPoint = "BlinkToPoint";

        public static string FOLLOW_TARGET = "FollowTarget";

        public static string SET_BACKGROUND_BLACK = "setBackgroundBlack";

        public static string HIDE_OR_SHOW_BONE = "HideorShowBone";

        public static string HideAttached = "HideAttached";

        public static string ADD_PROJECTILE_MOTION = "AddProjectileMotion";

        public static string ADD_PROJECTILE_FOLLOW = "AddProjectileFollow";

        public static string ADD_ProjectileAIChar = "AddProjectileAIChar";

        public static string ADD_Projectile = "AddProjectile";

        public static string ADD_Char = "AddChar";

        public static string ADD_Item = "AddItem";

        public static string GetTargetPoint = "GetTargetPoint";

        public static string AddProjectileXML3D = "AddProjectileXML3D";

        public static string ADD_HitToAction = "AddHitToAction";

        public static string Attack_Combo = "AttackCombo";

        public static string ADD_HitToProjectile = "AddHitToProjectile";

        /// <summary>
        /// The value must match the spelling in the data exactly, "Destory" as written.
        /// </summary>
        public static string Destory = "Destory";

        public static string Bullet_Time = "BulletTime";

        public static string Special_Camera = "SpecialCamera";

        public static string Add_Bubble_Chat = "AddBubbleChat";

        public static string Dispatch_Event_FSM = "DispatchEventFSM";

        public static string Change_Body_Color = "ChangeBodyColor";

        public static string Special_Combo = "SpecialCombo";

        public static string Add_Combo_Extra = "AddComboExtra";

        public static string TO_ExtraAction = "ToExtraAction";

        public static string Add_Effect_Ani = "AddEffectAni";

        public static string AddEffect_3D = "AddEffect3D";

        public static string Move_To_TargetPoint = "MoveToTargetPoint";

        public static string Show_BigHead = "ShowBigHead";

        public static string AddCurvelData = "AddCurvelData";

        public static string CurvelMotion = "CurvelMotion";

        public static string AddBuffer = "AddBuffer";

        public static string AddEffectUIBG = "AddEffectUIBG";

        public static string CamCurvelMotion = "CamCurvelMotion";

        public static string ChangePoint = "ChangePoint";
    }
}
