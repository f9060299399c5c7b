/*
 * Character builds the engine entity for a playable object. It adds navmesh and animation
 * components, binds the character data, parents a head UI object, creates a skill part and
 * registers as both hitter and bearer with the hit-test system. Key-state bit combinations map to
 * eight compass angles offset by the main camera's yaw, and these drive facing and rotation. When
 * charData.Syn is set, each Update throttles position and stand events by a timer, the network
 * ping and the distance moved. At most one skill preview is held at a time, and Release undoes the
 * init registrations.
 */
using System;
using UnityEngine;
using Client;
using Engine;
using Engine.Utility;
using SkillSystem;

namespace CharacterSystem
{
   public class Character: ObjView
   {
		/// <summary>
		/// Passed to CreateEntity in both init and resetEntity, so subclasses must set it before
		/// init runs.
		/// </summary>
		public bool ColliderPush = true;
		public bool Cached = true;

        /// <summary>
        /// The one active skill preview. showSkillRange replaces it and closeSkillRange releases
        /// it.
        /// </summary>
        public ShowSkillBase showSkill;
        /// <summary>
        /// Filled lazily by chkCamera. It stays null while the render system is unavailable.
        /// </summary>
        protected ICamera cam;

        /// <summary>
        /// Base sync interval in seconds. DoSyn can only lower it to 0.3, never raise it.
        /// </summary>
        protected float synTime = 0.3f;

        public Character(string url, CtrlType ctrlType): base(url, ctrlType){}

        /// <summary>
        /// The entity is created first, and its transform gives ObjViewID. The skill part is built
        /// before base.init. charType is set to Player afterwards, so subclasses that assign
        /// charType after calling this override it.
        /// </summary>
        public override void init()
        {
            if (_avatarComCallback == null)
            {
                // With no avatar callback requested, no load handler is passed; otherwise
                // onAvatarLoaded is handed to the entity system.
                entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.Capsule, null, ColliderPush, Cached);
            }
            else
            {
                entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.Capsule, onAvatarLoaded, ColliderPush, Cached); 
            } 
            entity.AddCommpent(EntityCommpent.NavMeshCorrect);
            entity.AddCommpent(EntityCommpent.AniplayControl);
            // Uses the zero vector here, whereas resetEntity passes the previous position.
            entity.OnMessage(EntityMessage.SetAttr, Vector3.zero);

            entity.SetData(_charData);
            _HeadUIobj = new GameObject();
            _HeadUIobj.transform.parent = entity.GetTransForm();
            _HeadUIobj.name = "HeadUIobj";

            // The ID comes from the instance ID of the new entity's transform, so resetEntity has
            // to recompute it.
            _charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();

            skillsPart = CharacterSystem.ClientGlobal().GetSkillSystem().CreateSkillPart();
            skillsPart.init(this, charData.modelName, _ctrlType);


            base.init();
            charType = CharacterType.Player;

            // Registered in both roles; Release removes both.
            SkillSystem.HitTestSystem.addHitter(this);
            SkillSystem.HitTestSystem.addBearer(this);
            
            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "Character");
            chkCamera();
        }

        /// <summary>
        /// Recreates the entity at its previous position. No avatar callback is passed, the skill
        /// part is kept, and the existing head UI object is reparented rather than recreated.
        /// </summary>
        public void resetEntity()
        {
            // The position is read before RemoveEntity, while the old entity is still valid.
            Vector3 pos = entity.GetPos();
            CharacterSystem.ClientGlobal().GetEntitySystem().RemoveEntity(entity);
            entity = null;
            entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.Capsule, null, ColliderPush, Cached);
            entity.AddCommpent(EntityCommpent.NavMeshCorrect);
            entity.AddCommpent(EntityCommpent.AniplayControl);
            entity.SetData(_charData);           
            entity.OnMessage(EntityMessage.SetAttr, pos);
            _HeadUIobj.transform.parent = entity.GetTransForm();
            _HeadUIobj.name = "HeadUIobj";
            _charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();
            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "Character");
        }


        /// <summary>
        /// Destroys the head UI, drops any skill preview and leaves the hit-test lists before the
        /// base release runs.
        /// </summary>
        public override void Release()
        {
            UnityEngine.Object.Destroy(_HeadUIobj);
            closeSkillRange();
            SkillSystem.HitTestSystem.removeHitter(this);
            SkillSystem.HitTestSystem.removeBearer(this);
            base.Release();
        }

        /// <summary>
        /// Registers eight states and starts in NORMAL. The null check makes repeat calls do
        /// nothing.
        /// </summary>
        protected override void InitStateMachine()
        {
            if (m_FSM == null)
            {
                m_FSM = new StateMachine<ObjView>(this);
                m_FSM.RegisterState(new Char_Normal(m_FSM));
                m_FSM.RegisterState(new Char_Attack(m_FSM));
                m_FSM.RegisterState(new Char_Hurt(m_FSM));
                m_FSM.RegisterState(new Char_Dead(m_FSM));
                m_FSM.RegisterState(new Char_HurtLie(m_FSM));
                m_FSM.RegisterState(new Char_HurtBingBone(m_FSM));
                m_FSM.RegisterState(new Char_Ice(m_FSM));
                m_FSM.RegisterState(new Char_Swoon(m_FSM));
                m_FSM.ChangeState((int)StateType.NORMAL);
            }
        }

        public bool keyAngle = false;

        /// <summary>
        /// Returns a world yaw in degrees for a key-bit combination. For example, FRONT|RIGHT gives
        /// 45, and with a camera yaw of 90 it returns 135. The result is not wrapped, so LEFT|FRONT
        /// at yaw 90 gives 405. A combination that matches no case counts as front (0). When
        /// keyAngle is set, the stored moveDir is returned unchanged.
        /// </summary>
        public override float getDirBy3Dworld(int keyState)
        {
            if (!keyAngle)
            {
                if (keyState == ObjView.KEY_CONTROL_KEYSTATE)
                {
                    // KEY_CONTROL_KEYSTATE repeats the previous key state, which is recorded
                    // below.
                    keyState = oldKeyState;
                }
                // Touch input keeps the direction already stored, without adding the camera yaw
                // again.
                if (keyState == ObjView.KEY_TOUCH_KEYSTATE)
                    return moveDir;
                moveDir = 0;
                switch (keyState)
                {
                    case ObjView.KEY_CONTROL_FRONT: moveDir = 0; break;
                    case ObjView.KEY_CONTROL_FRONT | ObjView.KEY_CONTROL_RIGHT: moveDir = 45; break;
                    case ObjView.KEY_CONTROL_RIGHT: moveDir = 90; break;
                    case ObjView.KEY_CONTROL_BACK | ObjView.KEY_CONTROL_RIGHT: moveDir = 135; break;
                    case ObjView.KEY_CONTROL_BACK: moveDir = 180; break;
                    case ObjView.KEY_CONTROL_BACK | ObjView.KEY_CONTROL_LEFT: moveDir = 225; break;
                    case ObjView.KEY_CONTROL_LEFT: moveDir = 270; break;
                    case ObjView.KEY_CONTROL_FRONT | ObjView.KEY_CONTROL_LEFT: moveDir = 315; break;
                }
                // Remembered so that a later KEY_CONTROL_KEYSTATE call reproduces this direction.
                oldKeyState = keyState;
                chkCamera();
                moveDir = moveDir + cam.GetNode().GetTransForm().rotation.eulerAngles.y;
                return moveDir;
            }
            else
            {
                return moveDir;
            }
        }

        /// <summary>
        /// oldDir is the last applied yaw as an integer. newDir is the target yaw. newD is the
        /// target truncated for sync events.
        /// </summary>
        private int oldDir;
        private float newDir;
        private int newD;
		//根据世界坐标，控制人物方向
		public override void changeDirectionBy3Dworld(int keyState)
		{
            if (!keyAngle)
            {
                chkCamera();
                if (keyState == ObjView.KEY_CONTROL_KEYSTATE)
                {
                    return;
                }
                if (keyState == ObjView.KEY_TOUCH_KEYSTATE)
                    return;
                switch (keyState)
                {
                    case ObjView.KEY_CONTROL_FRONT: moveDir = 0; break;
                    case ObjView.KEY_CONTROL_FRONT | ObjView.KEY_CONTROL_RIGHT: moveDir = 45; break;
                    case ObjView.KEY_CONTROL_RIGHT: moveDir = 90; break;
                    case ObjView.KEY_CONTROL_BACK | ObjView.KEY_CONTROL_RIGHT: moveDir = 135; break;
                    case ObjView.KEY_CONTROL_BACK: moveDir = 180; break;
                    case ObjView.KEY_CONTROL_BACK | ObjView.KEY_CONTROL_LEFT: moveDir = 225; break;
                    case ObjView.KEY_CONTROL_LEFT: moveDir = 270; break;
                    case ObjView.KEY_CONTROL_FRONT | ObjView.KEY_CONTROL_LEFT: moveDir = 315; break;
                }
				newDir = moveDir + cam.GetNode().GetTransForm().rotation.eulerAngles.y;
                newD = (int)newDir;
            }
            else
            {
                newDir = (int)entity.GetRotate().y;
                newD = (int)newDir;
            }
            if (newDir != oldDir)
            {
                entity.OnMessage(EntityMessage.SetRotate, newDir);
            }
            //同步坐标
			if(charData.Syn&&newDir!=oldDir)
			{
				if(skillsPart.currentSkillAction() != null && (skillsPart.currentSkillAction().actionLabel == ProjectActionLabel.RUN || skillsPart.currentSkillAction().actionLabel == ProjectActionLabel.JUMP))
				{
                    Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Position, new object[] { charData.pvpId, getEntity().GetPos(), newD }));                
				}
			}
            // Read back from the entity rather than copied from newDir.
            oldDir = (int)entity.GetRotate().y;
		}   

        /// <summary>
        /// Any previous preview is released first. A null skill gives a card or soldier placement
        /// preview for obj. Otherwise Target makes a direction preview and Shake makes a range
        /// preview. Any other SkillType leaves showSkill null, and the method returns null.
        /// </summary>
        public ShowSkillBase showSkillRange(SkillData skd, IObjView obj = null, CharacterType cardType = CharacterType.Soldier, int cardLevelID = -1)
        {
            closeSkillRange();
            if (skd == null)
            {
                chkCamera();
                if (cardType == CharacterType.Card)
                {
                    showSkill = new ShowCardSkill(obj, cam, cardLevelID);
                }
                else
                {
                    showSkill = new ShowSoldier(obj, cam, cardLevelID);
                }
            }
            else
            {
                switch (skd.SkillType)
                {
                    case (int)skillType.Target:
                        chkCamera();
                        showSkill = new ShowSkillDir(this, skd, cam);
                        break;
                    case (int)skillType.Shake:
                        chkCamera();
                        showSkill = new ShowSkillRange(this, skd, cam);
                        break;
                }
            }
            if (showSkill != null)
                showSkill.showEffect();
            return showSkill;
        }

        public void closeSkillRange()
        {
            if (showSkill != null)
            {
                showSkill.Release();
                showSkill = null;
            }
        }

        /// <summary>
        /// Looks up the camera named MainCamera once and caches it. If the render system is
        /// missing, cam stays null and the next call tries again.
        /// </summary>
        private void chkCamera()
        {
            if (cam == null)
            {
                IRenderSystem render = RareEngine.Instance().GetRenderSystem();
                if (render == null)
                {
                    return;
                }
                else
                {
                    string cameraName = "MainCamera";
                    cam = render.GetCamera(ref cameraName);
                }
            }
        }

        /// <summary>
        /// synCurTime counts seconds since the last sent event. netDelayTime is the extra wait
        /// added for high ping. oldsynPos is the last position sent.
        /// </summary>
        private float synCurTime = 0f;
        private float netDelayTime = 0f;
        private Vector3 oldsynPos = Vector3.zero;

        public override void Update(float dt)
        {
            base.Update(dt);
            if (_charData.Syn)
            {
                DoSyn();
            }
        }

        /// <summary>
        /// Accumulates Time.deltaTime rather than the dt passed to Update, and does nothing while
        /// there is no current skill action. The send threshold is synTime plus netDelayTime. For
        /// example, a ping of 500 gives 0.5*1 - 0.3 = 0.2, so with synTime 0.3 events wait at least
        /// 0.5 s.
        /// </summary>
        protected virtual void DoSyn()
        {
            synCurTime += Time.deltaTime;
            ISkillAction act = skillsPart.currentSkillAction();
            if (act != null)
            {
                //主角每0.3秒同步坐标信息
                if (_charData.isCharge)
                {
                    if (synTime > 0.3f)
                        synTime = 0.3f;
                }

                if (_charData.moveSpeed > 40f)
                {
                    if (synTime > 0.3f)
                        synTime = 0.3f;
                }
                //移动速度超过40之后引起的wait时间加长的修改

                if (GlobalData.Ping > 300)
                {
                    //超过300毫秒，延长同步间隔
                    netDelayTime = GlobalData.Ping * 0.001f - 0.3f;
                }
                else
                {
                    netDelayTime = 0f;
                }

                if (synCurTime >= (synTime + netDelayTime))
                {
                    Vector3 pos = entity.GetPos();
                    int dir = (int)entity.GetRotate().y;
                    if (_charData.isCharge)
                    {
                        lastAction = act.actionLabel;
                        // If the move is 0.1 or less, the timer is not reset, so the check repeats
                        // on the next frame.
                        if (Vector3.Distance(pos, oldsynPos) > 0.1f)
                        {
                            synCurTime = 0f;
                            oldsynPos = pos;
                            Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Position, new object[] { _charData.pvpId, pos, (int)dir }));
                        }
                    }
                    else
                    {
                        //控制主角时，只有有移动动作时同步坐标
                        if (act.actionLabel == ProjectActionLabel.RUN || act.actionLabel == ProjectActionLabel.JUMP)
                        {
                            lastAction = act.actionLabel;
                            if (Vector3.Distance(pos, oldsynPos) > 0.1f)
                            {
                                synCurTime = 0f;
                                oldsynPos = pos;
                                Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Position, new object[] { _charData.pvpId, pos, (int)dir }));
                            }
                        }
                        else
                        {
                            //主角待机时，0.3秒同步一次，且之后不再同步使用DoStand发送接口，不破坏正常包大小
                            if (act.actionLabel == ProjectActionLabel.STAND)
                            {
                                // A stand event goes out once when the position differs from the
                                // last sent one and the previous synced action was not STAND.
                                // After that it goes out again only once synCurTime passes 59
                                // seconds.
                                if ((oldsynPos != pos && lastAction != act.actionLabel) || synCurTime > 59)
                                {
                                    lastAction = act.actionLabel;
                                    synCurTime = 0f;
                                    oldsynPos = pos;
                                    Gevent.dispatchEvent(new GEvent(CharEvent.Syn_Stand, new object[] { _charData.pvpId, pos, (int)dir }));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter clears a target whose charData has become null and returns null. The setter
        /// updates the target range display only for the local player.
        /// </summary>
        public override IObjView target
        {
            get
            {
                if (_target != null && _target.charData == null)
                {
                    _target = null;
                    return null;
                }
                else
                    return _target;
            }
            set
            {
                _target = value;
                if (_charData != null && _charData.myPlayer)
                {
                    CharacterSystem.ClientGlobal().GetCharacterSystem().setTargetRange(_target);
                }
            }
        }
        /// <summary>
        /// The last synced action label. It starts as null, so the first STAND with a changed
        /// position is sent.
        /// </summary>
        private string lastAction;
    }
}
