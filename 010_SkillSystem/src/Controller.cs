/*
 * Drives one character's movement and synced skill use through its SkillPart, reacting to movement
 * messages and per-frame updates. OnMessage starts a move, a return-to-base run, a follow or a
 * patrol. It does this by setting the target point, turning, and either starting a WALK or RUN
 * action or sending a move path to the entity. Update then keeps a followed target point fresh and
 * steps through patrol waypoints. ReciveSynUseSkillLink applies a skill result that has been
 * written into the public fields, choosing how to aim from the skill's configured type.
 * NetController adds a 0.25 second delay after each Move_End before dropping a RUN action back to
 * STAND.
 */
using UnityEngine;
using Engine;
using Client;

namespace SkillSystem
{
    public class Controller : IController
    {
        protected CtrlType _type;
        public CtrlType type
        {
            get { return _type; }
        }
        protected SkillPart skPart;
        private int _id;
        public int Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Set by NetController when a move ends, to ask for a delayed switch to STAND. Every move
        /// start that goes ahead clears it, so a new move within the delay cancels that switch.
        /// </summary>
        protected bool stand;
        //移动方向
        public int dir;
        //选中的目标id
        public int targetId;
        //技能id，发包后再服务器
        public int skillId;
        //技能释放位置X发包后再服务器
        public float skilltargetP_x;
        //技能释放位置Z发包后再服务器
        public float skilltargetP_z;
        //第三方是否命中
        public bool result;
        //随机种子
        public int seed;

        /// <summary>
        /// The id comes from ControllerSystem's running counter. sk supplies obj and the action
        /// state that every method here reads.
        /// </summary>
        public Controller(int id, SkillPart sk)
        {
            skPart = sk;
            _id = id;
            stand = false;
        }

        /// <summary>
        /// Makes Update keep re-aiming at obj.target. Only FollowStar sets it; every other movement
        /// message clears it, as do skill use, Release, and a lost target.
        /// </summary>
        private bool _isFollow = false;
        public bool isFollow { get { return _isFollow; } }

        /// <summary>
        /// Makes Update call MoveEnd each frame to walk the patrol list. Only PatrolingStar sets
        /// it, and only once it has actually started moving.
        /// </summary>
        private bool _isMoveList = false;
        public bool isMoveList { get { return _isMoveList; } }

        /// <summary>
        /// _gapTime counts seconds since the follow target was last sampled, and a resample happens
        /// once it reaches 0.2. _followCenter aims at the target's middle rather than its base
        /// position.
        /// </summary>
        private float _gapTime = 0.2f;
        private bool _followCenter = false;
        public virtual void Update(float dt)
        {
            if (_isFollow)
            {
                // A lost target ends following at once and also skips patrol handling for this
                // frame.
                if (skPart.obj.target == null || skPart.obj.target.getEntity() == null)
                {
                    _isFollow = false;
                    _followCenter = false;
                    _gapTime = 0;
                    return;
                }

                _gapTime += Time.deltaTime;
                if (_gapTime >= 0.2f)
                {
                    // Starts from the target's position, then raises it when following the center:
                    // the hurt bone's position if there is one, else half the character height
                    // above the base. For example, a height of 2 gives y + 1.
                    tPoint = skPart.obj.target.getEntity().GetPos();
                    if (_followCenter)
                    {
                        if (skPart.obj.target.HurtBone != null)
                        {
                            tPoint = skPart.obj.target.HurtBone.transform.position;
                        }
                        else
                        {
                            tPoint.y += skPart.obj.target.charData.height / 2;
                        }
                    }
                    // Only a changed point re-aims, so a target that stands still gets no repeated
                    // path. The path is sent only when the entity accepts the fast direction
                    // change.
                    if (tPoint != skPart.obj.targetPoint)
                    {
                        skPart.obj.targetPoint = tPoint;
                        skPart.obj.changeDirByMoveDir();
                        if ((bool)skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETDIRFAST, null))
                        {
                            skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, tPoint);
                        }
                    }
                }
            }
            if (_isMoveList)
            {
                MoveEnd();
            }
        }
        Vector3 tPoint;
        Vector3 _point_1;
        Vector3 _point_2;
        /// <summary>
        /// Checks arrival at the current patrol waypoint. On arrival it moves on to the next list
        /// entry or ends patrolling. A zero waypoint means none is set, and that also ends it.
        /// </summary>
        private void MoveEnd()
        {
            if (_isMoveList)
            {
                if (skPart.obj.charData.patrolingPoint == Vector3.zero)
                {
                    _isMoveList = false;
                    skPart.obj.charData.patrolingPointList = null;
                    skPart.obj.charData.patrolingPoint = Vector3.zero;
                    return;
                }
                _point_1 = skPart.obj.getEntity().GetPos();
                _point_2 = skPart.obj.charData.patrolingPoint;
                // Heights are zeroed so only distance on the XZ plane counts toward arrival.
                _point_1.y = _point_2.y = 0;
                Vector3 ay = _point_2 - _point_1;
                ay.Normalize();
                if (ay.x > 0 && _point_1.x > _point_2.x) { _point_1.x = _point_2.x; }
                else if (ay.x < 0 && _point_1.x < _point_2.x) { _point_1.x = _point_2.x; }
                if (ay.z > 0 && _point_1.z > _point_2.z) { _point_1.z = _point_2.z; }
                else if (ay.z < 0 && _point_1.z < _point_2.z) { _point_1.z = _point_2.z; }
                float leng = Vector3.Distance(_point_1, _point_2);
                // Within 0.1 units counts as arrived. For example, an entity at (3, y, 4.05) and a
                // waypoint at (3, y, 4) are 0.05 apart.
                if (leng <= 0.1f)
                {
                    if (skPart.obj.charData.patrolingPointList != null && skPart.obj.charData.patrolingPointList.Count > 0)
                    {
                        // The front list entry becomes the new waypoint and is removed from the
                        // list. It is given the entity's current height before becoming the move
                        // target.
                        Vector3 p = skPart.obj.charData.patrolingPointList[0];
                        p.y = skPart.obj.getEntity().GetPos().y;
                        skPart.obj.charData.patrolingPoint = p;
                        skPart.obj.charData.patrolingPointList.RemoveAt(0);
                        skPart.obj.targetPoint = skPart.obj.charData.patrolingPoint;
                        skPart.obj.changeDirByMoveDir();
                        if ((bool)skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETDIRFAST, null))
                        {
                            skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, skPart.obj.targetPoint);
                        }
                    }
                    else
                    {
                        // With the list exhausted, patrol ends and all its waypoint data is
                        // cleared.
                        _isMoveList = false;
                        skPart.obj.charData.patrolingPointList = null;
                        skPart.obj.charData.patrolingPoint = Vector3.zero;
                    }
                }
            }
        }
        /// <summary>
        /// Applies a synced skill use from the public fields (skillId, targetId, dir, skill
        /// position, result, seed), which must be filled before calling. Any follow or patrol stops
        /// first. When the skill part's controller is an AIController, it also clears the in-use
        /// flag, records result as isAttacking and receives a SkillInterrupt.
        /// </summary>
        public void ReciveSynUseSkillLink()
        {
            _isFollow = false;
            _isMoveList = false;
            IObjView obj = skPart.obj;
            if (skPart.getCtrl() is AIController)
            {
                skPart.isUseSKillIng = false;
                obj.charData.isAttacking = result;
                skPart.getCtrl().OnMessage(Engine.MessageCode.SkillInterrupt);
            }
            // When result is false, only the final cancel below runs.
            if (result)
            {
                // Both per-character seed tables, keyed by pvpId, take the received seed before
                // the skill action plays.
                RandomSeed.charDRandeomSeed[obj.charData.pvpId] = seed;
                RandomSeed.charD_Hurt_RandeomSeed[obj.charData.pvpId] = seed;
                t_s_skill tsk = CfgData.skill[skillId];
                obj.getEntity().OnMessage(EntityMessage.EM_ClearHurtTarget, null);
                IObjView objV = null;
                // A targetId of 0 means no target. A found character becomes obj.target, while an
                // unknown id leaves the old target in place.
                if (targetId != 0)
                {
                    objV = SkillSystem.getClientGlobal().GetCharacterSystem().getCharacterByPvpId(targetId, -1);
                    if (objV != null)
                    {
                        obj.target = objV;
                    }
                }
                // Skill types not listed here play no action.
                switch (tsk.SkillType)
                {
                    case 1://普通技能
                    case 4://释放技能，不移动，选择目标
                    case 5://释放技能，移动自动释放技能，选择目标
                    case 7://对释放者周围的敌方释放技能
                        // Type 4 starts with no target point; the face-to-target rule below may
                        // still set one.
                        if (tsk.SkillType == 4)
                        {
                            obj.targetPoint = Vector3.zero;
                        }
                        obj.getSkillPart().skillDir = dir;
                        obj.setMoveDir(dir);

                        // When isFaceToTargetAtk is 1, the skill aims at the target's current
                        // position, but only if a target was found above.
                        if (tsk.isFaceToTargetAtk == 1 && targetId != 0)
                        {
                            if (objV != null)
                            {
                                obj.targetPoint = objV.getEntity().GetPos();
                            }
                        }
                        
                        // Heroes turn only for type 7, while all other characters always turn
                        // toward their move direction.
                        if (!(obj.charType == CharacterType.PCT_HERO && tsk.SkillType != 7))
                        {
                            obj.changeDirByMoveDir();
                        }
                        obj.getSkillPart().UseSKillByActionLabel(tsk.ActionLabel);
                        break;
                    case 2://前方瞬移
                    case 6://瞄准施放
                        // Type 6 marks the character as charging, which makes MoveToBaseStar skip
                        // its idle-state check.
                        if (tsk.SkillType == 6)
                        {
                            obj.charData.isCharge = true;
                        }
                        obj.getSkillPart().skillDir = dir;
                        obj.setMoveDir(dir);
                        // Heroes keep their facing here. Both target points are cleared before the
                        // action plays.
                        if (obj.charType != CharacterType.PCT_HERO)
                        {
                            obj.changeDirByMoveDir();
                        }
                        obj.targetPoint = Vector3.zero;
                        obj.getSkillPart().skillTargetPoint = Vector3.zero;
                        obj.getSkillPart().UseSKillByActionLabel(tsk.ActionLabel);
                        break;
                    case 3://通过区域瞬移
                        // Type 3 targets the sent X/Z at the entity's current height and copies
                        // that point to the skill's target point.
                        obj.targetPoint = new Vector3(skilltargetP_x, obj.getEntity().GetPos().y, skilltargetP_z);
                        obj.getSkillPart().skillTargetPoint = obj.targetPoint;
                        if (obj.charType != CharacterType.PCT_HERO)
                        {
                            obj.changeDirByMoveDir();
                        }
                        obj.getSkillPart().UseSKillByActionLabel(tsk.ActionLabel);
                        break;
                }
            }
            // The pending synced skill is cancelled in every case, hit or not.
            obj.getSkillPart().cancelSynUseSkill();
        }
        /// <summary>
        /// Every start case needs param1 to be a boxed Vector3, or the cast throws. Apart from a
        /// charging return-to-base, starts go ahead only when the state id and current action type
        /// are both 0. The flag changes at the top of each case still apply either way.
        /// </summary>
        public virtual void OnMessage(Engine.MessageCode code, object param1 = null, object param2 = null, object param3 = null)
        {
            switch (code)
            {
                //坐标移动开始
                case Engine.MessageCode.MovePointStar:
                    _isFollow = false;
                    _isMoveList = false;
                    if (skPart.obj.GetCurStateID() == 0 && skPart.currentActionType == 0)
                    {
                        stand = false;
                        Vector3 targetPoint = (Vector3)param1;
                        // Retargets and turns only when the point differs, so repeated identical
                        // messages cause no extra turn.
                        if (!skPart.obj.targetPoint.Equals(targetPoint))
                        {
                            skPart.obj.targetPoint = targetPoint;
                            skPart.obj.changeDirByMoveDir();
                        }
                        // Non-monsters not already walking switch into the WALK action. Monsters
                        // and characters already walking get a direct move path instead, falling
                        // back to WALK when the fast direction change is refused.
                        if (skPart.obj.charType != CharacterType.PCT_MONSTER && skPart.currentSkillAction().actionLabel != ProjectActionLabel.WALK)
                        {
                            skPart.doActionSkillByLabel(ProjectActionLabel.WALK, 0);
                        }
                        else
                        {
                            if ((bool)skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETDIRFAST, null))
                            {
                                skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, targetPoint);
                            }
                            else
                            {
                                skPart.doActionSkillByLabel(ProjectActionLabel.WALK, 0);
                            }
                        }
                    }
                    break;
                //回城开始
                case Engine.MessageCode.MoveToBaseStar:
                    _isFollow = false;
                    _isMoveList = false;
                    // A charging character heads straight for the point, with no state check and
                    // no RUN action, and only when the point changed.
                    if (skPart.obj.charData.isCharge)
                    {
                        stand = false;
                        Vector3 targetPoint = (Vector3)param1;
                        if (!skPart.obj.targetPoint.Equals(targetPoint))
                        {
                            skPart.obj.targetPoint = targetPoint;
                            skPart.obj.changeDirByMoveDir();
                            skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, targetPoint);
                        }
                    }
                    else
                    {
                        if (skPart.obj.GetCurStateID() == 0 && skPart.currentActionType == 0)
                        {
                            stand = false;
                            Vector3 targetPoint = (Vector3)param1;
                            if (!skPart.obj.targetPoint.Equals(targetPoint))
                            {
                                skPart.obj.targetPoint = targetPoint;
                                skPart.obj.changeDirByMoveDir();
                            }
                            // Same branching as a plain move, with RUN in place of WALK.
                            if (skPart.obj.charType != CharacterType.PCT_MONSTER && skPart.currentSkillAction().actionLabel != ProjectActionLabel.RUN)
                            {
                                skPart.doActionSkillByLabel(ProjectActionLabel.RUN, 0);
                            }
                            else
                            {
                                if ((bool)skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETDIRFAST, null))
                                {
                                    skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, targetPoint);
                                }
                                else
                                {
                                    skPart.doActionSkillByLabel(ProjectActionLabel.RUN, 0);
                                }
                            }
                        }
                    }
                    break;
                //跟随开始
                case Engine.MessageCode.FollowStar:
                    _isFollow = true;
                    _isMoveList = false;
                    // Starting at 0.2 makes the first Update after this resample the target
                    // immediately.
                    _gapTime = 0.2f;
                    if (skPart.obj.GetCurStateID() == 0 && skPart.currentActionType == 0)
                    {
                        stand = false;
                        Vector3 targetPoint = (Vector3)param1;
                        _followCenter = false;
                        // param2 is an optional bool that turns on center following.
                        if (param2 != null)
                            _followCenter = (bool)param2;
                        if (!skPart.obj.targetPoint.Equals(targetPoint))
                        {
                            skPart.obj.targetPoint = targetPoint;
                            skPart.obj.changeDirByMoveDir();
                        }
                        if (skPart.obj.charType != CharacterType.PCT_MONSTER && skPart.currentSkillAction().actionLabel != ProjectActionLabel.RUN)
                        {
                            skPart.doActionSkillByLabel(ProjectActionLabel.RUN, 0);
                        }
                        else
                        {
                            if ((bool)skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETDIRFAST, null))
                            {
                                skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, targetPoint);
                            }
                            else
                            {
                                skPart.doActionSkillByLabel(ProjectActionLabel.RUN, 0);
                            }
                        }
                    }
                    break;
                //跟随结束
                case Engine.MessageCode.FollowEnd:
                    _isMoveList = false;
                    _isFollow = false;
                    break;
                case Engine.MessageCode.PatrolingStar:
                    _isFollow = false;
                    if (skPart.obj.GetCurStateID() == 0 && skPart.currentActionType == 0)
                    {
                        stand = false;
                        // patrolingPointList must not be null here. An empty list with no current
                        // waypoint leaves nothing to patrol; if a waypoint is set, it becomes the
                        // target.
                        if (skPart.obj.charData.patrolingPointList.Count == 0)
                        {
                            if (skPart.obj.charData.patrolingPoint != Vector3.zero)
                            {
                                skPart.obj.targetPoint = skPart.obj.charData.patrolingPoint;
                                skPart.obj.changeDirByMoveDir();
                            }
                            else
                            {
                                break;
                            }
                        }
                        // When not already heading to the current waypoint, the list's front entry
                        // is popped and becomes the waypoint at the entity's height. In the
                        // empty-list case the target was just set equal, so nothing is popped.
                        if (skPart.obj.targetPoint != skPart.obj.charData.patrolingPoint)
                        {
                            Vector3 p = skPart.obj.charData.patrolingPointList[0];
                            p.y = skPart.obj.getEntity().GetPos().y;
                            skPart.obj.charData.patrolingPoint = p;
                            skPart.obj.targetPoint = skPart.obj.charData.patrolingPoint;
                            skPart.obj.charData.patrolingPointList.RemoveAt(0);
                            skPart.obj.changeDirByMoveDir();
                        }
                        if (skPart.obj.charType != CharacterType.PCT_MONSTER && skPart.currentSkillAction().actionLabel != ProjectActionLabel.RUN)
                        {
                            skPart.doActionSkillByLabel(ProjectActionLabel.RUN, 0);
                        }
                        else
                        {
                            if ((bool)skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETDIRFAST, null))
                            {
                                skPart.obj.getEntity().OnMessage(EntityMessage.EM_SETMOVEPATH, skPart.obj.targetPoint);
                            }
                            else
                            {
                                skPart.doActionSkillByLabel(ProjectActionLabel.RUN, 0);
                            }
                        }
                        // From here on, Update runs MoveEnd each frame to advance through the
                        // list.
                        _isMoveList = true;
                    }
                    break;
                case Engine.MessageCode.PatrolingEnd:
                    _isFollow = false;
                    _isMoveList = false;
                    break;
            }

        }
        /// <summary>
        /// The base controller ignores key input.
        /// </summary>
        public virtual void resiveInput(bool isDown, string keycode)
        {

        }
        /// <summary>
        /// Clears follow state. ControllerSystem.RemoveController calls this after removing the
        /// controller from its registry.
        /// </summary>
        public virtual void Release()
        {
            stand = false;
            _followCenter = false;
            _gapTime = 0;
            _isFollow = false;
        }
    };

    /// <summary>
    /// Waits 0.25 seconds after the entity reports Move_End, then drops a RUN action back to STAND,
    /// unless a new move clears stand first.
    /// </summary>
    public class NetController : Controller
    {
        private GEventDispatcher Gevent;

        /// <summary>
        /// Seconds left before the stand switch; reset to 0.25 on each Move_End.
        /// </summary>
        private float synTime = 0.25f;

        public NetController(int id, SkillPart sk)
            : base(id, sk)
        {
            stand = false;
            // The entity must have a Dispacher component of type GEventDispatcher, otherwise
            // Gevent is null and the next line throws.
            Gevent = skPart.obj.getEntity().GetCommpent(EntityCommpent.Dispacher) as GEventDispatcher;
            Gevent.addEventListener(Client.EventType_Entity.Move_End, new GEventDispatcher.callback(MoveEnd));
        }
        public override void Update(float dt)
        {
            base.Update(dt);
            if (stand)
            {
                synTime -= UnityEngine.Time.deltaTime;
                // The switch waits for both the delay to run out and an idle state (state id 0,
                // action type 0), and is retried each frame until both hold.
                if (synTime <= 0 && skPart.obj.GetCurStateID() == 0 && skPart.currentSkillAction().actionType == 0)
                {
                    // Only a RUN action is replaced. Once the checks above pass, the pending
                    // switch is dropped even if the action was something else.
                    if (skPart.currentSkillAction().actionLabel != ProjectActionLabel.STAND && skPart.currentSkillAction().actionLabel == ProjectActionLabel.RUN)
                    {
                        skPart.obj.targetPoint = UnityEngine.Vector3.zero;
                        skPart.doActionSkillByLabel(ProjectActionLabel.STAND, 0);
                    }
                    synTime = 0;
                    stand = false;
                }
            }
        }
        private void MoveEnd(GEvent evt)
        {
            stand = true;
            synTime = 0.25f;
        }
        public override void Release()
        {
            stand = false;
            // The listener added in the constructor is removed before the base reset runs.
            Gevent.removeEventListener(Client.EventType_Entity.Move_End, new GEventDispatcher.callback(MoveEnd));
            Gevent = null;
            base.Release();
        }
    }
}
