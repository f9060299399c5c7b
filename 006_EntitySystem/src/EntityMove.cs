/*
 * Turns message commands into per-frame motion of the owning entity. Create registers a handler
 * for each move, stop, direction, jump, pause and query message. StartMove and StartMoveTo fill a
 * reusable move parameter object and call Move, which fixes a direction and starts the clock; Jump
 * fills a jump parameter object the same way. Each Update adds the horizontal velocity (start
 * speed plus acceleration times elapsed time) to the vertical jump velocity and integrates from
 * the last position. The result goes to the owner either through MovePos with ground pulling, or
 * by SetPos when collider checking is off. chkMove, chkJump and chkJumpToTarget end motion and
 * dispatch Move_End and the jump events.
 */
using System;
using Client;
using Engine;
using UnityEngine;

namespace EntitySystem
{
	class EntityMove : BaseCommpent
	{
		/// <summary>
		/// With m_useMovePoint, speed is multiplied by movePoint divided by this, so movePoint 1500
		/// gives 1.5 times the commanded speed.
		/// </summary>
		const float UP_DELTA = 1000f;
		/// <summary>
		/// Made on the first move command and reused by later ones, which overwrite its fields.
		/// </summary>
		EntityMoveParam m_param = null;
		EntityJumpParam m_JumpParam = null;
		/// <summary>
		/// The base each frame's step is added to. It is set when a move or jump starts and after
		/// every Update step.
		/// </summary>
		Vector3 m_vLastPos = new Vector3();
		Vector3 dir;
		float LastTime = 0.0f;
		/// <summary>
		/// Seconds since the jump or move began, summed from Time.deltaTime; the speed formulas use
		/// them, so resetting them restarts acceleration.
		/// </summary>
		float jumpStartTime = 0.0f;
		float moveStartTime = 0.0f;
		Vector3 m_vSpeed; 
		/// <summary>
		/// Update does nothing until an active scene has been found and stored here.
		/// </summary>
		IScene m_curScene = null;
		bool m_bMoving = false;
		bool m_jumping = false;
		float _speed = 0.0f;
		float _jumpUp = 0.0f;
		Vector3 m_moveSpeed = new Vector3();
		Vector3 m_jumpSpeed = new Vector3();
		/// <summary>
		/// Checked before the timers advance, so elapsed times, and with them the speeds, freeze
		/// while paused.
		/// </summary>
		bool isPaush = false;
		public EntityMove(Entity owner)
		{
            m_Owner = owner;
		}

		public void Create()
		{
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_MOVE, StartMove);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_MOVE_TO, StartMoveTo);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_STOPMOVE, StopMove);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_STOPMOVE_NOEVENT, StopMoveNoEvent);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_ChangeDir, ChangeDir);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_IS_MOVE, IsMove);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_IS_AIR, IsAir);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_UPDATE_TARGET_POINT, changeTargetPoint);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_JUMP, Jump);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_GET_NEXT_POS_BY_MOVESPEED,getNextMoveSpeedDic);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_PAUSE_MOTION,PauseMotion);
			RegisterMessageDelegate(EntityMessage.ENTITY_CMD_RESUME_MOTION,ResumeMotion);

		}

		public override void Close()
		{
			Clear();
		}

		private object PauseMotion(object param = null)
		{
			isPaush = true;
			return null;
		}

		private object ResumeMotion(object param = null)
		{
			isPaush = false;
			return null;
		}

		/// <summary>
		/// Only acts once a move parameter exists. It switches to target mode and aims from the
		/// current position, but it neither starts a stopped entity nor resets the clock. The param
		/// must be a boxed Vector3 for the cast to succeed.
		/// </summary>
		private object changeTargetPoint(object param = null)
		{
			if (m_param == null) {
				return null;
			}
			Vector3 target = (Vector3)param;
			m_param.m_hasTarget = true;
			m_param.m_target = target;
			dir = m_param.m_target - m_Owner.GetPos ();
			if (!m_param.useYspeed) {
				dir.y = 0;
			}
			dir.Normalize ();
			return null;
		}

		private object IsMove(object param = null)
		{
			return m_bMoving;
		}

		private object IsAir(object param = null)
		{
			return m_jumping;
		}

		/// <summary>
		/// Copies the whole move request, then clears m_bMoving so that Move alone decides to
		/// start. If no render system or scene is available, the entity is left stopped.
		/// </summary>
		private object StartMoveTo(object param=null)
		{
			Move move = (Move)param;
			if (m_param == null)
			{
				m_param = new EntityMoveParam();
			}
			m_param.m_event = false;
			m_param.m_target = move.m_target;
			m_param.m_hasTarget = true;
			m_param.useYspeed = move.useYspeed;
			m_param.m_speed = move.m_speed;
			m_param.m_dir = move.m_dir;
			m_param.m_AcceleratedSpeed = move.m_AcceleratedSpeed;
			m_param.ZeroSpeedStop = move.ZeroSpeedStop;
			m_param.m_useMovePoint = move.m_useMovePoint;
			m_bMoving = false;
			Move();
			return null;
		}

        /// <summary>
        /// Angle mode: m_dir is a yaw in degrees and m_hasTarget is cleared, so chkMove never
        /// clamps or stops this move.
        /// </summary>
        private object StartMove(object param)
        {
			Move move = (Move)param;
            if (m_param == null)
            {
                m_param = new EntityMoveParam();
            }
            m_param.m_event = false;
            m_param.m_dir = move.m_dir;
            m_param.m_hasTarget = false;
            m_param.m_speed = move.m_speed;
			m_param.useYspeed = move.useYspeed;
			m_param.m_AcceleratedSpeed = move.m_AcceleratedSpeed;
			m_param.ZeroSpeedStop = move.ZeroSpeedStop;
			m_param.m_useMovePoint = move.m_useMovePoint;
			m_bMoving = false;
			Move();
            return null;
        }

		/// <summary>
		/// Gives only the horizontal displacement the current move speed yields over this frame's
		/// deltaTime; jump speed is not included.
		/// </summary>
		private object getNextMoveSpeedDic(object param) {
			return m_moveSpeed*Time.deltaTime;
		}

		/// <summary>
		/// Column 2 of the yaw rotation matrix is the rotated forward axis, so 0 degrees gives
		/// (0,0,1) and 90 gives (1,0,0). Only dir changes, not m_param.m_dir, and speed and timing
		/// stay as they were.
		/// </summary>
		private object ChangeDir(object param)
		{
			float fAngle = (float)param;
			Quaternion toQuat = Quaternion.Euler(0.0f,fAngle,0.0f);
			Matrix4x4 matrix4x4=new Matrix4x4();
			matrix4x4.SetTRS (Vector3.zero, toQuat, Vector3.one);
			dir = matrix4x4.GetColumn (2);
			dir.Normalize ();
			return null;
		}

		/// <summary>
		/// In target mode the direction points at the target, flattened unless useYspeed is set;
		/// when the owner already stands on the target, Normalize leaves a zero vector. Otherwise
		/// the yaw angle is turned into a forward vector.
		/// </summary>
		private object Move()
		{
			if (this.m_Owner == null || m_param == null)
			{
				return null;
			}
			Vector3 pos = this.m_Owner.GetPos();
            dir = Vector3.zero;
			if (m_param.m_hasTarget)
			{
				Vector3 target = m_param.m_target;
				dir = target - pos;
				if (!m_param.useYspeed)
				{
					dir.y = 0;
				}
				dir.Normalize();
            }
			else
			{
				Quaternion toQuat = Quaternion.Euler(0.0f,m_param.m_dir,0.0f);
				Matrix4x4 matrix4x4=new Matrix4x4();
				matrix4x4.SetTRS (Vector3.zero, toQuat, Vector3.one);
				dir = matrix4x4.GetColumn (2);
				dir.Normalize ();
			}
			IRenderSystem r = RareEngine.Instance().GetRenderSystem();
			if (r == null)
			{
	            return null;
			}
			this.m_curScene = r.GetActiveScene ();
			if (this.m_curScene == null)
			{
				return null;
			}
			// This first value is replaced by MoveSpeed on the next Update.
			_speed = m_param.m_speed;
			if (m_param.m_useMovePoint) {
				_speed *= m_Owner.GetData ().movePoint / UP_DELTA;
			}
			m_vLastPos = pos;
			// Zeroing the timer makes the speed start from m_speed with no acceleration applied
			// yet.
			LastTime = 0.0f;
			moveStartTime = LastTime;
			m_bMoving = true;
			return null;
		}
		public override void Update()
		{
			if (m_Owner == null)
			{
				return;
			}
			if(m_curScene == null)
			{
				IRenderSystem r = RareEngine.Instance().GetRenderSystem();
				if (r == null)
				{
		            return ;
				}
				m_curScene = r.GetActiveScene();
				if (m_curScene == null)
				{
					return;
				}
			}
			if (isPaush) {
				return;
			}
			// With neither motion active, no position is written, so the owner can be placed
			// freely elsewhere.
			if (!m_bMoving && !m_jumping) return;
			if (m_bMoving) {
				MoveSpeed ();
			}
			if (m_jumping) {
				JumpSpeed ();
			}
			// After a stop or landing the matching speed has been zeroed, so only the motion still
			// active contributes.
			m_vSpeed = m_jumpSpeed + m_moveSpeed;
			Vector3 pos = m_vLastPos + m_vSpeed * Time.deltaTime;
			if (m_Owner.GetColliderCheckFlag () != ColliderCheckType.Null) {
				Vector3 delta = pos - m_vLastPos;
				// A grounded, non-flying walker is pulled down by 0.1 per frame when it stands
				// more than 0.5 above mapHeight and no ground box contains it in x and z. Example:
				// mapHeight 2 and pos.y 3 gives 1 > 0.5, so the collider is tested. When mapHeight
				// is 0 the height test is skipped and the collider test runs every frame; a mesh
				// ground collider is simply cleared.
				if (!m_jumping && !m_Owner.GetData ().isAirMonster) {
					if (GlobalData.mapHeight != 0) {
						if (pos.y - GlobalData.mapHeight > 0.5f) {
							Collider col = m_Owner.getGroudCollider ();
							if (col != null) {
								if (col is BoxCollider) {
									if (pos.x >= col.bounds.min.x && pos.x <= col.bounds.max.x && pos.z >= col.bounds.min.z && pos.z <= col.bounds.max.z) {
									} else {
										delta.y = delta.y - 0.1f;
									}
								} else if (col is MeshCollider) {
									m_Owner.ClearGroudCollider ();
								}

							} else {
								delta.y = delta.y - 0.1f;
							}
						}
					} else {
						Collider col = m_Owner.getGroudCollider ();
						if (col != null) {
							if (col is BoxCollider) {
								if (pos.x >= col.bounds.min.x && pos.x <= col.bounds.max.x && pos.z >= col.bounds.min.z && pos.z <= col.bounds.max.z) {
								} else {
									delta.y = delta.y - 0.1f;
								}
							} else if (col is MeshCollider) {
								m_Owner.ClearGroudCollider ();
							}

						} else {
							delta.y = delta.y - 0.1f;
						}
					}
				}
				// The position is read back after MovePos, so clamping and landing work from where
				// the owner actually ended up, not from the computed value.
				m_Owner.MovePos (ref delta);
				pos = m_Owner.GetPos ();
				if (m_bMoving) {
					chkMove (ref pos);	
				}
				if (m_jumping) {
					chkJump (ref pos);
				}
				m_vLastPos = pos;
			} else {
				// Without collider checking, the computed position is clamped, the target-height
				// jump end is checked, and the result is written straight to the owner.
				if (m_bMoving) {
					chkMove (ref pos);	
				}
				if (m_jumping) {
					chkJumpToTarget (ref pos);
				}
				m_Owner.SetPos(ref pos);
				m_vLastPos = pos;
			}
		}
		/// <summary>
		/// With ZeroUpStop the upward value is held at 0 once the elapsed time passes
		/// -upPow/acceleratedupPow, the moment it would reach zero. For example, upPow 10 and
		/// acceleration -20 stop rising after 0.5 s. The velocity is divided by the owner's weight,
		/// and each change of sign fires Jump_Rise or Jump_Fall once. An exact 0 counts as rising.
		/// </summary>
		private void JumpSpeed ()
		{
			jumpStartTime += Time.deltaTime;
			if (m_JumpParam.ZeroUpStop) {
				float startTime = -m_JumpParam.upPow / m_JumpParam.acceleratedupPow;
				if (jumpStartTime > startTime) {
					_jumpUp = 0.0f;
				} else {
					_jumpUp = m_JumpParam.upPow + m_JumpParam.acceleratedupPow * jumpStartTime;
				}
			} else {
				_jumpUp = m_JumpParam.upPow + m_JumpParam.acceleratedupPow * jumpStartTime;
			}
			m_jumpSpeed = Vector3.up * _jumpUp/m_Owner.GetData().weight;
			if (_jumpUp >= 0 && m_JumpParam.jumpState != JumpState.JUMPRISE) {
				m_JumpParam.jumpState = JumpState.JUMPRISE;
				dispatchEventWith (EventType_Entity.Jump_Rise);
			} 
			if (_jumpUp < 0 && m_JumpParam.jumpState != JumpState.JUMPFALL) {
				m_JumpParam.jumpState = JumpState.JUMPFALL;
				dispatchEventWith (EventType_Entity.Jump_Fall);
			}
		}

		/// <summary>
		/// A jump ends only while falling and grounded. Above mapHeight by more than 0.1, a box
		/// collider lifts y to just over its top unless it is already within 0.1; a mesh collider
		/// is cleared; no collider lands only if chkHitMono is false. At or near mapHeight, or with
		/// mapHeight 0, the owner lands at once.
		/// </summary>
		private void chkJump (ref Vector3 pos)
		{
			if (m_JumpParam.jumpState == JumpState.JUMPFALL && m_Owner.isGround ()) {
				if (GlobalData.mapHeight != 0) {
					if (pos.y - GlobalData.mapHeight > 0.1f) {
						Collider col = m_Owner.getGroudCollider ();
						if (col != null) {
							if (col is BoxCollider) {
								if (Mathf.Abs (pos.y - col.bounds.max.y) <= 0.1f) {
									jumpToGround (); 
								} else {
									pos.y = col.bounds.max.y + 0.01f;
									jumpToGround (); 
								}

							} else if (col is MeshCollider) {
								m_Owner.ClearGroudCollider ();
								jumpToGround (); 
							}
						} else {
							if (!m_Owner.chkHitMono ()) {
								jumpToGround ();
							}
						}
					} else {
						jumpToGround (); 
					}
				} else {
					jumpToGround (); 
				}
			} 

		}
		/// <summary>
		/// Used only when collider checking is off. It ends the jump within 0.1 of TargetY and
		/// snaps to it, but unlike jumpToGround it neither stops horizontal movement nor dispatches
		/// events. Without hasTarget the jump never ends in this path.
		/// </summary>
		private void chkJumpToTarget (ref Vector3 pos)
		{
			if (m_JumpParam.hasTarget && Mathf.Abs (pos.y - m_JumpParam.TargetY) < 0.1f) {
				m_JumpParam.jumpState = JumpState.NULL;
				_jumpUp = 0.0f;
				m_jumping = false;
				m_jumpSpeed = Vector3.zero;
				pos.y = m_JumpParam.TargetY;
			}
		}
		/// <summary>
		/// m_jumping is cleared before StopMove so that StopMove does fire Move_End, which
		/// therefore comes before Jump_To_Ground.
		/// </summary>
		private void jumpToGround(){
			m_JumpParam.jumpState = JumpState.NULL;
			_jumpUp = 0.0f;
			m_jumping = false;
			m_jumpSpeed = Vector3.zero;
			StopMove (null);
			dispatchEventWith (EventType_Entity.Jump_To_Ground);
		}

		/// <summary>
		/// With ZeroSpeedStop, motion ends once the elapsed time passes
		/// -m_speed/m_AcceleratedSpeed. For example, speed 6 and acceleration -3 stop after 2 s.
		/// Otherwise speed keeps changing linearly and can turn negative, reversing direction.
		/// </summary>
		private void MoveSpeed ()
		{
			moveStartTime += Time.deltaTime;
			if (m_param.ZeroSpeedStop) {
				float startTime = -m_param.m_speed / m_param.m_AcceleratedSpeed;
				if (moveStartTime > startTime) {
					m_moveSpeed = Vector3.zero;
					StopMove (null);
					return;
				}
			} 
			_speed = m_param.m_speed + m_param.m_AcceleratedSpeed * moveStartTime;
			if (m_param.m_useMovePoint) {
				_speed *= m_Owner.GetData().movePoint/UP_DELTA;
			}
			m_moveSpeed = dir * _speed;
		}

		/// <summary>
		/// Clamps each axis that overshot the target in the direction of travel; y is clamped only
		/// with useYspeed. Example: target x 5, dir.x &gt; 0, pos.x 5.3 becomes 5. Within 0.1 of
		/// the target, measured flat unless useYspeed is set, it snaps to the target and stops.
		/// </summary>
		private void chkMove(ref Vector3 pos)
		{
			if (m_param.m_hasTarget)
			{
				if(dir.x > 0)
				{
					if(pos.x > m_param.m_target.x)
					{
						pos.x = m_param.m_target.x;
					}
				}
				else if (dir.x < 0)
				{
					if(pos.x < m_param.m_target.x)
					{
						pos.x = m_param.m_target.x;
					}
				}
				if (m_param.useYspeed) {
					if(dir.y > 0)
					{
						if(pos.y > m_param.m_target.y)
						{
							pos.y = m_param.m_target.y;
						}
					}
					else if (dir.y < 0)
					{
						if(pos.y < m_param.m_target.y)
						{
							pos.y = m_param.m_target.y;
						}
					}
				}
				if(dir.z > 0)
				{
					if(pos.z > m_param.m_target.z)
					{
						pos.z = m_param.m_target.z;
					}
				}
				else if (dir.z < 0)
				{
					if(pos.z < m_param.m_target.z)
					{
						pos.z = m_param.m_target.z;
					}
				}
				Vector3 npos = pos;
				Vector3 ntarget = m_param.m_target;
				if (!m_param.useYspeed) {
					npos.y = 0;
					ntarget.y = 0;
				}
				float distance = Vector3.Distance (npos, ntarget);
				if (distance <= 0.1f)
				{
					pos.x = m_param.m_target.x;
					pos.z = m_param.m_target.z;
					if (m_param.useYspeed) {
						pos.y = m_param.m_target.y;
					}
					// Passing pos makes StopMove send ENTITY_CMD_LOCATE with the snapped point
					// through the owner's OnMessage.
					StopMove(pos);
				}
			}
		}

		/// <summary>
		/// Jumping is switched on even if the owner is missing. An upPow of 0 leaves the previous
		/// jump state, which is NULL the first time. Horizontal movement is untouched, so a jump
		/// combines with a move already in progress.
		/// </summary>
		private object Jump(object param)
		{
			Jump move = (Jump)param;
			m_jumping = true;
			if (m_JumpParam == null) {
				m_JumpParam = new EntityJumpParam ();
				m_JumpParam.jumpState = JumpState.NULL;
			}
			m_JumpParam.upPow = move.upPow;
			m_JumpParam.acceleratedupPow = move.acceleratedupPow;
			m_JumpParam.ZeroUpStop = move.ZeroUpStop;
			_jumpUp = m_JumpParam.upPow;
			m_JumpParam.hasTarget = move.hasTarget;
			m_JumpParam.TargetY = move.TargetY;
			if (_jumpUp > 0.0f) {
				m_JumpParam.jumpState = JumpState.JUMPRISE;
			} else if (_jumpUp < 0.0f) {
				m_JumpParam.jumpState = JumpState.JUMPFALL;
			}
			if (this.m_Owner == null) {
				return null;
			}
			LastTime = 0.0f;
			jumpStartTime = LastTime;
			m_vLastPos = this.m_Owner.GetPos();
			if (this.m_curScene == null)
			{
				IRenderSystem r = RareEngine.Instance().GetRenderSystem();
				if (r == null)
				{
		            return null;
				}
				this.m_curScene = r.GetActiveScene ();
				if (this.m_curScene == null)
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// Zeroes the stored speed, acceleration and ZeroSpeedStop. Move_End is sent only when not
		/// jumping, so a move stopped in mid-air reports nothing until jumpToGround calls this
		/// again after landing.
		/// </summary>
		private object StopMove(object param)
		{
			if (param != null) {
				Vector3 pos = (Vector3)param;
				m_Owner.OnMessage (EntityMessage.ENTITY_CMD_LOCATE, pos);
			}
			m_moveSpeed = Vector3.zero;
			if (m_param != null) {
				m_param.m_speed = 0.0f;
				m_param.m_AcceleratedSpeed = 0.0f;
				m_param.ZeroSpeedStop = false;
			}
			m_bMoving = false;
			if (!m_jumping) {
				dispatchEventWith (EventType_Entity.Move_End);
			}
			return null;
		}
		/// <summary>
		/// Identical to StopMove except that it never dispatches Move_End.
		/// </summary>
		private object StopMoveNoEvent(object param)
		{
			if (param != null) {
				Vector3 pos = (Vector3)param;
				m_Owner.OnMessage (EntityMessage.ENTITY_CMD_LOCATE, pos);
			}
			m_moveSpeed = Vector3.zero;
			if (m_param != null) {
				m_param.m_speed = 0.0f;
				m_param.m_AcceleratedSpeed = 0.0f;
				m_param.ZeroSpeedStop = false;
			}
			m_bMoving = false;
			return null;
		}
	}
}
