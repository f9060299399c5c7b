/*
 * Connects game entities to Unity physics and to the engine's render objects. EntityView.Create
 * builds a render object, then adds a CharacterController to its node's GameObject. When asked, it
 * also adds a CapsuleCollider and a CharacterColliderHit. MovePos sends movement through the
 * controller, and the collisions this causes reach CharacterColliderHit. That script queues pushes
 * between characters and applies them in its next Update. BaseCommpent sends entity messages to
 * delegates registered per message, and the two parameter classes only carry data.
 */
#region

using System;
using System.Collections.Generic;
using UnityEngine;
using Engine;
using Client;
using Engine.Utility;

#endregion

namespace EntitySystem
{
    /// <summary>
    /// Pairs a controller with a displacement that CharacterColliderHit.Update passes to Move once,
    /// then discards.
    /// </summary>
    public class ccPowerData
    {
        public CharacterController cc;
        public Vector3 pow;

        public ccPowerData(CharacterController cc, Vector3 pow)
        {
            this.cc = cc;
            this.pow = pow;
        }
    }

    public class CharacterColliderHit : MonoBehaviour
    {
        /// <summary>
        /// Scales every push: pow = flat unit direction * hit.moveLength * pushPower, so a 0.2 unit
        /// move with the default 1.0 pushes 0.2 units.
        /// </summary>
        public float pushPower = 1.0f;

        /// <summary>
        /// Holds the last box collider stood on, or the last mesh collider touched. This class
        /// clears it only in OnDestroy; EntityView.ClearGroudCollider resets it from outside.
        /// </summary>
        public Collider GroundColider = null;
        /// <summary>
        /// Pushes gathered since the last Update, with at most one entry per controller because of
        /// the getCCListIdx check.
        /// </summary>
        public List<ccPowerData> CClist = new List<ccPowerData>();

        void OnControllerColliderHit(ControllerColliderHit hit)
        {
            if (hit.collider is BoxCollider)
            {
                // Counts a box as ground only when its top is within 0.1 of this transform's y.
                // For example, y 5.05 against a top of 5.0 gives 0.05 and is recorded, while a
                // side hit on a tall box is ignored.
                if (0.1f >= Mathf.Abs(transform.position.y - hit.collider.bounds.max.y))
                {
                    GroundColider = hit.collider;
                }
            }
            else if (hit.collider is MeshCollider)
            {
                {
                    GroundColider = hit.collider;
                }
            }
            else if (hit.collider is CapsuleCollider)
            {
                // Both characters are looked up through the character system by transform instance
                // ID, so both objects must be registered there for this branch to work.
                IObjView otherObj = EntitySystem.getClientGlobal().GetCharacterSystem().getCharacterById(hit.transform.GetInstanceID());
                IObjView nowObj = EntitySystem.getClientGlobal().GetCharacterSystem().getCharacterById(transform.GetInstanceID());

                int idx = 0;

                // Picks who gets pushed. If the other object is a player or has a larger bodySize,
                // this object moves away from it. For example, own size 1 against another NPC of
                // size 2 pushes this object; otherwise the other object is pushed.
                if ((otherObj.charType == CharacterType.Player) || otherObj.charData.bodySize > nowObj.charData.bodySize)
                {
                    // The offset is flattened to the horizontal plane and normalized, so the push
                    // has no vertical part and its length is moveLength * pushPower. If both
                    // centres line up vertically, Normalize gives zero and nothing moves.
                    Vector3 pos = (transform.position - hit.transform.position);
                    pos.y = 0;
                    pos.Normalize();

                    CharacterController ncc = gameObject.GetComponent<CharacterController>();

                    Vector3 pow = pos * hit.moveLength * pushPower;
                	
                    // If this controller already has a push queued this frame, the new one is
                    // dropped, so the first push wins.
                    idx = getCCListIdx(ncc);
                	if(idx >= 0)
                	{
            	        return;
                		}
                	
            	    CClist.Add(new ccPowerData(ncc, pow));
                }
                else
                {
                    // Same as above with the direction reversed, so the other character is pushed
                    // away from this one.
                    Vector3 pos = (hit.transform.position - transform.position);
                    pos.y = 0;
                    pos.Normalize();

                    CharacterController ncc = hit.gameObject.GetComponent<CharacterController>();

                    Vector3 pow = pos * hit.moveLength * pushPower;

                    idx = getCCListIdx(ncc);
                	if(idx >= 0)
                	{
            	        return;
                		}
                	
            	    CClist.Add(new ccPowerData(ncc, pow));
                }
            }
            else if (hit.collider is CharacterController)
            {
                IObjView otherObj = EntitySystem.getClientGlobal().GetCharacterSystem().getCharacterById(hit.transform.GetInstanceID());
                IObjView nowObj = EntitySystem.getClientGlobal().GetCharacterSystem().getCharacterById(transform.GetInstanceID());

                int idx = 0;

                if ((otherObj.charType == CharacterType.Player) || otherObj.charData.bodySize > nowObj.charData.bodySize)
                {
                    Vector3 pos = (transform.position - hit.transform.position);
                    pos.y = 0;
                    pos.Normalize();

                    CharacterController ncc = gameObject.GetComponent<CharacterController>();

                    Vector3 pow = pos * hit.moveLength * pushPower;
                	
                    idx = getCCListIdx(ncc);
                	if(idx >= 0)
                	{
            	        return;
                		}
                	
            	    CClist.Add(new ccPowerData(ncc, pow));
                }
                else
                {
                    Vector3 pos = (hit.transform.position - transform.position);
                    pos.y = 0;
                    pos.Normalize();

                    CharacterController ncc = hit.gameObject.GetComponent<CharacterController>();

                    Vector3 pow = pos * hit.moveLength * pushPower;

                    idx = getCCListIdx(ncc);
                	if(idx >= 0)
                	{
            	        return;
                		}
                	
            	    CClist.Add(new ccPowerData(ncc, pow));
                }
                
            }
        }

        /// <summary>
        /// Applies the queued pushes once per frame after the collision callbacks have gathered
        /// them. It skips controllers that were destroyed or disabled, then empties the list so no
        /// push is used twice.
        /// </summary>
        void Update()
        {
            if(CClist.Count > 0)
            {
            	for(int i = 0; i < CClist.Count; i++)
            	{
            		if(CClist[i].cc != null && CClist[i].cc.enabled)
            		{
            			CClist[i].cc.Move(CClist[i].pow);
            		}
            	}
            	
            	CClist.Clear();
            	}
        }

        /// <summary>
        /// Compares references one by one and returns the index of the entry for cct, or -1 when it
        /// has none.
        /// </summary>
        int getCCListIdx(CharacterController cct)
        {
        	for(int i = 0; i < CClist.Count; i++)
        	{
        		if(cct == CClist[i].cc)
        		{
        			return i;
        			}
        		}
        	
        	return -1;
        	}

        /// <summary>
        /// Drops the ground reference so no destroyed object keeps pointing at a scene collider.
        /// </summary>
        void OnDestroy()
        {
            GroundColider = null;
        }
    }
	
	/// <summary>
	/// Base for entity components. It keeps the owning entity and a table of one handler per
	/// EntityMessage, which subclasses fill with RegisterMessageDelegate and OnMessage dispatches
	/// to.
	/// </summary>
	internal class BaseCommpent : GEventDispatcher, IEntityCommpent
	{
		public IEntity GetOwner()
		{
			return m_Owner;
		}
		
		/// <summary>
		/// Assigning through the indexer replaces any handler already set for msg, so each message
		/// keeps exactly one delegate.
		/// </summary>
		protected void RegisterMessageDelegate(EntityMessage msg, MessageDelegate msgProc)
		{
			m_MessageDelegate[msg] = msgProc;
		}
		
		public virtual void Update()
		{
			
		}
		
		public virtual void Close()
		{
			
		}
		
		/// <summary>
		/// Removes all handlers first, so OnMessage returns null from then on, and then calls
		/// Dispose.
		/// </summary>
		protected void Clear()
		{
			m_MessageDelegate.Clear();
			Dispose();
		}
		
		/// <summary>
		/// Returns the handler's result, or null when no handler exists; callers cannot tell that
		/// case from a handler that returned null.
		/// </summary>
		public object OnMessage (EntityMessage cmd, object param = null)
		{
			if(m_MessageDelegate.ContainsKey(cmd))
			{
				return m_MessageDelegate[cmd].Invoke(param);
			}
			return null;	
		}
		
		/// <summary>
		/// Nothing in this class assigns the owner, so GetOwner returns null until derived code
		/// sets it.
		/// </summary>
		protected Entity m_Owner = null;
		protected Dictionary<EntityMessage, MessageDelegate> m_MessageDelegate = new Dictionary<EntityMessage, MessageDelegate>();
	}
	
    /// <summary>
    /// Wraps one engine render object and its node. It adds Unity physics components to the node
    /// and forwards transform, animation, material and link calls, most of them doing nothing or
    /// returning a default when no object exists.
    /// </summary>
    internal class EntityView
    {
        public uint getRenderObjId()
        {
            return m_RenderObj.GetID();
        }

        /// <summary>
        /// Keeps the caller's load callback until onAvatarLoaded forwards it once.
        /// </summary>
        private Engine.OnCreateRenderObj Avtcallback;
        /// <summary>
        /// Returns false only when the render system is missing. A caller's callback is wrapped by
        /// onAvatarLoaded so that a load reported before m_RenderObj is assigned can be replayed at
        /// the end. ColliderHit adds the capsule and hit script needed for pushing and ground
        /// tracking.
        /// </summary>
        public bool Create(ref string strEntityName, Engine.OnCreateRenderObj callback, bool ColliderHit = false)
        {
            IRenderSystem pRenderSystem = RareEngine.Instance().GetRenderSystem();
            if (pRenderSystem == null)
                return false;
            
            called = false;
            if(callback != null)
            {
                this.Avtcallback = callback;
                m_RenderObj = pRenderSystem.CreateRenderObj(ref strEntityName, new Engine.OnCreateRenderObj(onAvatarLoaded), Engine.TaskPriority.Normal);
            }
            else
            	m_RenderObj = pRenderSystem.CreateRenderObj(ref strEntityName, null, Engine.TaskPriority.Normal);
            // All physics components below go on the node's GameObject, so the node must exist
            // once CreateRenderObj returns.
            m_RenderObjNode = m_RenderObj.GetNode();


            charCtrl = m_RenderObjNode.GetTransForm().gameObject.AddComponent<CharacterController>();
            // Controller limits: slope limit 0 degrees, step offset 0.1 units.
            charCtrl.slopeLimit = 0;
            charCtrl.stepOffset = 0.1f;
            colliderHit = ColliderHit;
            if(colliderHit)
            {
                spC = m_RenderObjNode.GetTransForm().gameObject.AddComponent<CapsuleCollider>();
                charMono = m_RenderObjNode.GetTransForm().gameObject.AddComponent<CharacterColliderHit>();
            }

            // Replays a load that onAvatarLoaded had to postpone because m_RenderObj was still
            // null when the engine reported it.
            if (called)
                onAvatarLoaded(m_RenderObj.GetID());

            return true;
        }
        /// <summary>
        /// On a report with m_RenderObj still null and no earlier postponement, it only sets called
        /// and returns, and Create calls it again afterwards. Otherwise it forwards the id and
        /// resets both called and the stored callback.
        /// </summary>
        void onAvatarLoaded(uint uObjID)
        {
            if (!(m_RenderObj != null || called))
            {
                called = true;
                return;
            }

            Avtcallback(uObjID);

            called = false;
            Avtcallback = null;
        }

        /// <summary>
        /// If the render system is gone, the object is kept. Otherwise the component references are
        /// dropped and the render object is handed to RemoveRenderObj.
        /// </summary>
        public void Close()
        {
            IRenderSystem pRenderSystem = RareEngine.Instance().GetRenderSystem();
            if (pRenderSystem == null)
                return;
            if (m_RenderObj != null)
            {
                charMono = null;
                charCtrl = null;
                spC = null;
                pRenderSystem.RemoveRenderObj(m_RenderObj);
                m_RenderObj = null;
            }
        }

        /// <summary>
        /// This setter and the ones after it forward to the render object and are ignored when none
        /// exists.
        /// </summary>
        public void SetShadowHeight(float h)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetShadowHeight(h);
            }
        }

        public void SetDissolveAmount(float a)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetDissolveAmount(a);
            }        
        }

        public void SetMainCloor(Color color)
        {
            if (m_RenderObj != null)  
            {
                m_RenderObj.SetMainCloor(color);
            }        
        }

        public void SetEdgeColor(Color color)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetEdgeColor(color);
            }
        }

        public void SetEdgePower(float edgePower)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetEdgePower(edgePower);
            }
        }

        public void SetEdgeWidth(float edgeWidth)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetEdgeWidth(edgeWidth);
            }
        }

        public void SetLightDir(Vector4 lightDir)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetLightDir(lightDir);
            }      
        }

        public void SetShadowrDir(Vector4 shadowDir)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetShadowrDir(shadowDir);
            }
        }

        public void SetSpecularColor(Vector4 specularColor)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.SetSpecularColor(specularColor);
            }        
        }

        /// <summary>
        /// Without a render object it returns a mid grey with equal red, green and blue and alpha
        /// 1.
        /// </summary>
        public Color GetMainCloor()
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.GetMainCloor();
            }

            return new Color(0.56470588235294117647058823529412f, 0.56470588235294117647058823529412f, 0.56470588235294117647058823529412f);
        }

        /// <summary>
        /// Without a render object it returns Color(), which is all zeros including alpha.
        /// </summary>
        public Color GetEdgeCloor()
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.GetEdgeCloor();
            }

            return new Color();
        }

        public float GetEdgeWidth()
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.GetEdgeWidth();
            }

            return 0.0f;
        }

        public float GetEdgePower()
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.GetEdgePower();
            }

            return 0.0f;
        }

        public Node GetNode()
        {
            return m_RenderObjNode;
        }

        /// <summary>
        /// Enables or disables all physics pieces together and defaults to off. Call it only after
        /// Create, because charCtrl is used without a check.
        /// </summary>
        public void OpenOrcloseCollider(bool b = false)
        {
            charCtrl.enabled = b;
            if (colliderHit)
            {
                spC.enabled = b;
                charMono.enabled = b;
            }

        }

        public void SetScale(Vector3 size)
        {
            if (m_RenderObjNode != null)
            {
                m_RenderObjNode.SetScale(size);
            }
        }

        /// <summary>
        /// The position is cached even without a node, so GetPos still returns it.
        /// </summary>
        public void SetPos(ref Vector3 pos)
        {
            m_pos = pos;
            if (m_RenderObjNode != null)
            {
                m_RenderObjNode.SetWorldPosition(pos);
            }
        }

        /// <summary>
        /// Adds the step to the cache first. An enabled controller then moves with collisions, and
        /// the cache is overwritten with the node's real position, so blocked movement shows. With
        /// the controller disabled, the node stays put and the cache reverts: (0,0,0) plus (1,0,0)
        /// ends at the node's unchanged position.
        /// </summary>
        public void MovePos(ref Vector3 pos)
        {
            m_pos += pos;

            if (m_RenderObjNode == null || charCtrl == null)
                return;

            if (charCtrl.enabled)
            {
                charCtrl.Move(pos);
            }

            m_pos = m_RenderObjNode.GetWorldPosition();
        }
        
        /// <summary>
        /// The capsule is kept 0.1 wider than the controller, so the default radius 0.5 gives the
        /// capsule 0.6 and the controller 0.5.
        /// </summary>
        public void setHitBox(Vector3 center, float height = 2, float radius = 0.5f)
        {
            if (m_RenderObjNode == null || charCtrl == null)
                return;

            if (colliderHit)
            {
                spC.height = height;
                spC.center = center;
                spC.radius = radius + 0.1f;
            }
            charCtrl.height = height;
            charCtrl.center = center;
            charCtrl.radius = radius;
        }

        /// <summary>
        /// True only for views created with ColliderHit, since only then is the hit script added.
        /// </summary>
        public bool chkHitMono()
        {
            if (charMono == null)
                return false;

            return true;
        }

        /// <summary>
        /// Returns null for views without the hit script; otherwise returns whatever ground the
        /// script last recorded.
        /// </summary>
        public Collider getGroudCollider()
        {
            if (charMono == null)
                return null;
            return charMono.GroundColider;
        }

        public void ClearGroudCollider()
        {
            if (charMono != null)
            {
                charMono.GroundColider = null;
            }
        }

        /// <summary>
        /// A view with no node or controller counts as grounded.
        /// </summary>
        public bool isGround()
        {           
            if (m_RenderObjNode == null || charCtrl == null)
                return true;

            return charCtrl.isGrounded;

        }

        /// <summary>
        /// Prefers the node's live position and falls back to the cached m_pos.
        /// </summary>
        public Vector3 GetPos()
        {
            if (m_RenderObjNode != null)
            {
                return m_RenderObjNode.GetWorldPosition();
            }

            return m_pos;
        }

        public Transform GetTransForm()
        {
            if (m_RenderObjNode != null)
            {
                return m_RenderObjNode.GetTransForm();
            }

            return null;
        }

        /// <summary>
        /// The third column of the rotation matrix is the rotated +Z axis, the local forward
        /// direction relative to the parent. Without a node it returns plain +Z.
        /// </summary>
        public Vector3 GetDir()
        {
            if (m_RenderObjNode != null)
            {
                Quaternion rotation = m_RenderObjNode.GetLocalRotate();
                Matrix4x4 matRot = new Matrix4x4();
                matRot.SetTRS(Vector3.zero, rotation, Vector3.one);
                return matRot.GetColumn(2);
            }

            return new Vector3(0,0,1);
        }

        /// <summary>
        /// This and the next three rotate through Euler angles held in m_rot. Being a Vector2,
        /// m_rot drops z and writes it back as 0, so any roll is cleared.
        /// </summary>
        public void RotateX(float fDeltaAngle)
        {
            if (m_RenderObjNode != null)
            {
                Quaternion rotation = m_RenderObjNode.GetLocalRotate();
                m_rot = rotation.eulerAngles;
                m_rot.x += fDeltaAngle;
                rotation.eulerAngles = m_rot;
                m_RenderObjNode.SetLocalRotate(rotation);
            }
        }

        public void RotateToX(float fAngle)
        {
            if (m_RenderObjNode != null)
            {
                Quaternion rotation = m_RenderObjNode.GetLocalRotate();
                m_rot = rotation.eulerAngles;
                m_rot.x = fAngle;
                rotation.eulerAngles = m_rot;
                m_RenderObjNode.SetLocalRotate(rotation);
            }
        }

        public void RotateY(float fDeltaAngle)
        {
            if (m_RenderObjNode != null)
            {
                Quaternion rotation = m_RenderObjNode.GetLocalRotate();
                m_rot = rotation.eulerAngles;
                m_rot.y += fDeltaAngle;
                rotation.eulerAngles = m_rot;
                m_RenderObjNode.SetLocalRotate(rotation);
            }
        }

        public void RotateToY(float fAngle)
        {
            if (m_RenderObjNode != null)
            {
                Quaternion rotation = m_RenderObjNode.GetLocalRotate();
                m_rot = rotation.eulerAngles;
                m_rot.y = fAngle;
                rotation.eulerAngles = m_rot;
                m_RenderObjNode.SetLocalRotate(rotation);
            }
        }

        /// <summary>
        /// The fallback returns the cached angles, with z always 0.
        /// </summary>
        public Vector3 GetRotate()
        {
            if (m_RenderObjNode != null)
                return m_RenderObjNode.GetLocalRotate().eulerAngles;
            return m_rot;
        }

        /// <summary>
        /// Caches x and y only, but the node receives all three angles given.
        /// </summary>
        public void SetRotate(Vector3 eulerAngle)
        {
            m_rot = eulerAngle;
            if (m_RenderObjNode != null)
            {
                Quaternion rotation = new Quaternion();
                rotation.eulerAngles = eulerAngle;
                m_RenderObjNode.SetLocalRotate(rotation);
            }
        }

        public void LookAt(Vector3 target, Vector3 up)
        {
            if (m_RenderObjNode != null)
            {
                m_RenderObjNode.LookAt(target, up);
            }
        }

        /// <summary>
        /// Returns false when no render object exists.
        /// </summary>
        public bool hasAni(string strAcionName)
        {
            if (m_RenderObj != null)
                return m_RenderObj.hasAni(strAcionName);
            return false;
        }

        public void PlayAction(ref string strActionName, int nStartFrame = 0, float fSpeed = 1.0f, float fBlendTime = 0.1f, int nLoop = 0, bool dontRePlaySameAni = false)
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.PlayAni(ref strActionName, nStartFrame, fSpeed, fBlendTime, nLoop, dontRePlaySameAni);
            }
        }

        public void PauseAni()
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.Pause();
            }
        }

        public void ResumeAni()
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.Resume();
            }
        }
        
        public UnityEngine.Animation getAnimation()
        {
        	if (m_RenderObj != null)
            {
                return m_RenderObj.getAnimation();
            }
            
            return null;        
        }

        public void ChangePart(ref string strPartName, ref string strResourceName, string strMaterialName = "")
        {
            if (m_RenderObj != null)
            {
                m_RenderObj.ChangePart( ref strPartName, ref strResourceName, strMaterialName);
            }
        }

        /// <summary>
        /// Returns the render object's link id, or 0 when none exists. The overload below works the
        /// same for a render object named by string.
        /// </summary>
        public int AddLinkObj(IRenderObj pRenderObj, ref string strLinkName, Vector3 vOffset,Quaternion rotate, Engine.LinkFollowType eFollowType = Engine.LinkFollowType.NORMAL)
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.AddLinkObj(pRenderObj, ref strLinkName, vOffset,rotate, eFollowType);
            }
            return 0;
        }

        public int AddLinkObj(ref string strRenderObj, ref string strLinkName, Vector3 vOffset, Quaternion rotate, Engine.LinkFollowType eFollowType = Engine.LinkFollowType.NORMAL)
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.AddLinkObj(ref strRenderObj, ref strLinkName, vOffset,rotate, eFollowType);
            }
            return 0;
        }

        /// <summary>
        /// Returns null when no render object exists; bRemove is passed through unchanged.
        /// </summary>
        public IRenderObj RemoveLinkObj(int nLinkID, bool bRemove = true)
        {
            if (m_RenderObj != null)
            {
                return m_RenderObj.RemoveLinkObj(nLinkID, bRemove);
            }
            return null;
        }

        /// <summary>
        /// Last known position, used by GetPos whenever the node is missing.
        /// </summary>
        private Vector3 m_pos = new Vector3();
        private Vector2 m_rot = new Vector3();
        private Node m_RenderObjNode = null;
        private IRenderObj m_RenderObj = null;

        /// <summary>
        /// Set only for views created with ColliderHit; it stays null otherwise.
        /// </summary>
        public CharacterColliderHit charMono = null;

        private CharacterController charCtrl = null;
        private CapsuleCollider spC = null;

        private bool colliderHit = false;

        /// <summary>
        /// Marks a load report that arrived while m_RenderObj was still null, so Create knows to
        /// replay it.
        /// </summary>
        private bool called = false;
    }
	
	/// <summary>
	/// Plain holder of movement settings; nothing in this file reads its fields.
	/// </summary>
	public class EntityMoveParam
	{
		public float m_dir;
		public UnityEngine.Vector3 m_target;
		public float m_speed;
		public bool  m_hasTarget;
		public float m_AcceleratedSpeed;
		public bool ZeroSpeedStop;
		public bool m_useMovePoint;
		public object param;
		public bool m_event;
        public bool useYspeed;
	}

	/// <summary>
	/// Plain holder of jump settings; nothing in this file reads its fields.
	/// </summary>
	public class EntityJumpParam
	{
		public	JumpState	jumpState;
		public	float	 	upPow;
		public	float	 	acceleratedupPow;
		public	bool		ZeroUpStop;
		public	bool		hasTarget;
		public	float 		TargetY;
	}
}
