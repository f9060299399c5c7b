/*
 * Keeps one game character's render view and its two optional components together, and is the
 * single object callers move, draw, animate and message. Create builds an EntityView once. Nearly
 * every spatial, material and animation call is passed to that view, and returns a zero vector,
 * null, false or 0 when no view exists. AddCommpent attaches a visual component and a move
 * component on demand, and Update ticks whichever exist. OnMessage answers the monster query
 * itself and otherwise offers the message to the visual component, then to the move component.
 * reset hides the object and closes the components but keeps the view, so restart can show it
 * again; Release closes everything and marks the entity dead.
 */
using UnityEngine;
using Engine;
using Client;

namespace EntitySystem
{
    class Entity : IEntity
    {
        /// <summary>
        /// Starts false; only Release sets it true, and restart sets it back to false.
        /// </summary>
        private bool _dead = false;

        public bool dead
        {
            get { return _dead; }
        }
        
        private string _strEntityName = "";
        public string strEntityName
        {
            get { return _strEntityName; }
        }

        private bool _cached = false;

        public bool cached
        {
            get { return _cached; }
            set { _cached = value; }
        }

        /// <summary>
        /// Assigned once by the constructor and only read back through GetID.
        /// </summary>
        private int m_nID = 0;
        /// <summary>
        /// Built lazily by Create and closed by Release. reset, restart and GetNode use it without
        /// a null check, so they need Create to have run and Release not yet.
        /// </summary>
        private EntityView m_EntityView = null;
        /// <summary>
        /// EntityMove reads this through GetColliderCheckFlag. Null makes it set positions
        /// directly; any other value makes it move the owner through MovePos with ground handling.
        /// </summary>
        private ColliderCheckType m_ColliderCheckType = ColliderCheckType.Null;
		private IEntityCallback m_EntityCallback = null;
        /// <summary>
        /// Besides the monster check in OnMessage, EntityMove reads movePoint, weight and
        /// isAirMonster from this through GetData, so moving or jumping needs it set.
        /// </summary>
        private CharacterData m_customData = null;

        #region components
        /// <summary>
        /// Both stay null until AddCommpent creates them, and become null again after reset or
        /// Release.
        /// </summary>
        EntityVisual visual = null;
		EntityMove move = null;
        #endregion
        public Entity(int  id)
        {
            _dead = false;
            m_nID = id;
        }

		/// <summary>
		/// Returns 0 when no view has been created.
		/// </summary>
		public uint getRenderObjId(){
			if (m_EntityView == null)
				return 0;
			return m_EntityView.getRenderObjId ();
		}

        /// <summary>
        /// If the view's transform is missing this returns before doing anything else, so the
        /// components stay open. Otherwise it hides the object, clears event listeners and the
        /// view's CClist, switches animation culling, then closes and drops both components. The
        /// view itself is kept for restart.
        /// </summary>
        public void reset()
        {
            if (m_EntityView.GetTransForm() == null) return;

            m_EntityView.GetTransForm().gameObject.SetActive(false);

            // GetCommpent gives null for a missing component, and the as cast gives null for one
            // that is not a GEventDispatcher; either way that clearing is skipped. This must run
            // before the components are nulled below, or nothing would be found.
            GEventDispatcher lsnerCmp = GetCommpent(EntityCommpent.ENTITY_CMD_MOVE) as GEventDispatcher;
            if (lsnerCmp != null)
            {
                lsnerCmp.ClearAllEvent();
            }
            GEventDispatcher lsnerChangeCmp = GetCommpent(EntityCommpent.ENTITY_CMD_STATE_CHANGE) as GEventDispatcher;
            if (lsnerChangeCmp != null)
            {
                lsnerChangeCmp.ClearAllEvent();
            }

            Animation animation = m_EntityView.getAnimation();

			if (m_EntityView.charMono != null) {
				m_EntityView.charMono.CClist.Clear ();
			}

            if (animation != null)
            {
                // BasedOnRenderers lets Unity stop animating while no renderer is visible, which
                // suits the hidden object.
                animation.cullingType = AnimationCullingType.BasedOnRenderers;
            }

            if(visual != null)
            {
                visual.Close();
                visual = null;
            }
            
			if(move != null)
            {
                move.Close();
                move = null;
            }
            
		}

        /// <summary>
        /// Shows the object again, animates it always, clears the dead flag, turns its collider on
        /// and resets dissolve to 0. The components closed by reset are not recreated here, so
        /// callers must AddCommpent again before moving or changing state.
        /// </summary>
        public void restart()
        {
            m_EntityView.GetTransForm().gameObject.SetActive(true);

            Animation animation = m_EntityView.getAnimation();

            if (animation != null)
            {
                animation.cullingType = AnimationCullingType.AlwaysAnimate;//引擎BUG，不能临时激活，暂时关闭优化
            }

            _dead = false;
            OpenOrcloseCollider(true);
            SetDissolveAmount(0.0f);

        }

        /// <summary>
        /// Without a render system this returns at once, and the entity keeps its view, components
        /// and data and is not marked dead.
        /// </summary>
        public void Release()
        {
            IRenderSystem nRenderSystem = RareEngine.Instance().GetRenderSystem();
            if (nRenderSystem == null)
            {
                return;
            }

            if (m_EntityView != null)
            {
                m_EntityView.Close();
            }
            m_EntityView = null;

            if (visual != null)
			{
                visual.Close();
                visual = null;
            }
			if (move != null)
            {
                move.Close();
                move = null;
            }

            // Dropping the data also ends the monster answer in OnMessage, which then gives false.
            m_customData = null;
            _dead = true;


        }

		/// <summary>
		/// Returns false only when there is no render system. A second call keeps the existing
		/// view, so createEvent and ColliderPush apply only the first time, while the name and
		/// collider check type are overwritten each call.
		/// </summary>
		public bool Create(ref string strEntityName, ColliderCheckType colliderCheckType, OnCreateRenderObj createEvent=null, bool ColliderPush=false)
        {
            IRenderSystem nRenderSystem = RareEngine.Instance().GetRenderSystem();
            if (nRenderSystem == null)
            {
                return false;
            }

			_strEntityName = strEntityName;

            if (m_EntityView == null)
            {
                m_EntityView = new EntityView();
                m_EntityView.Create(ref strEntityName, createEvent, ColliderPush);
            }
			m_ColliderCheckType = colliderCheckType;

			return true;
        }

        /// <summary>
        /// Ticks the visual component, then the move component, and skips either one that does not
        /// exist.
        /// </summary>
        public void Update(float dt)
        {
            if (visual != null)
            {
                visual.Update();
            }
            if (move != null)
            {
                move.Update();
            }
        }

        public int GetID()
        {
            return m_nID;
        }
		public void SetData(CharacterData data)
		{
			m_customData = data;
		}

		public CharacterData GetData()
		{
			return m_customData;
		}

		public void SetCallback(IEntityCallback callback)
		{
			m_EntityCallback = callback;
		}


        /// <summary>
        /// A component answers by returning non-null. Null means "not mine", so the next component
        /// gets a turn, and null overall means nobody answered. Because the visual component goes
        /// first, it can intercept a message the move component also handles.
        /// </summary>
        public object OnMessage(EntityMessage cmd, object param = null)
        {
            object result = null;
            // The entity answers this one itself, from its character's kind.
            if (cmd == EntityMessage.MSG_IS_MONSTER)
            {
                // Missing data counts as not a monster, so the result is false rather than null.
                return m_customData != null && m_customData.charType == CharacterType.Monster;
            }
			if (visual != null) {
				result = visual.OnMessage(cmd, param);
				if(result != null)
				{
					return result;
				}
			}
			if (move != null) {
				result = move.OnMessage(cmd, param);
				if(result != null)
				{
					return result;
				}
			}

            return null;
                
        }

        /// <summary>
        /// Adding a component that already exists does nothing, and values other than the two
        /// listed are ignored.
        /// </summary>
        public void AddCommpent(EntityCommpent entityCommpent)
        {
            switch (entityCommpent)
            {
                case EntityCommpent.ENTITY_CMD_STATE_CHANGE:
                    if(visual == null)
					{
	                    visual = new EntityVisual(this);
	                    visual.Create();
					}
                    break;
				case EntityCommpent.ENTITY_CMD_MOVE:
					if(move == null)
					{
						move = new EntityMove(this);
						move.Create();
					}
					break;
            }
        }

        /// <summary>
        /// Returns null for a component not yet added, or for any other value.
        /// </summary>
        public IEntityCommpent GetCommpent(EntityCommpent entityCommpent)
        {
            switch (entityCommpent)
            {
                case EntityCommpent.ENTITY_CMD_STATE_CHANGE:
                    if (visual != null)
                    {
                        return visual;
                    }
                    break;
				case EntityCommpent.ENTITY_CMD_MOVE:
					if (move != null)
					{
						return move;
					}
					break;
            }

            return null;
        }

        public void SetShadowHeight(float h)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetShadowHeight(h);
            }
        }
        public Vector3 GetPos()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetPos();
            }

            return Vector3.zero;
        }
        public void SetLightDir(Vector4 lightDir)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetLightDir(lightDir);
            }
        }
        public void SetShadowrDir(Vector4 shadowDir)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetShadowrDir(shadowDir);
            }
        }
        public void SetSpecularColor(Vector4 specularColor)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetSpecularColor(specularColor);
            }

        }

        public Vector3 GetDir()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetDir();
            }

            return Vector3.zero;
        }

        public Vector3 GetRotate()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetRotate();
            }

            return Vector3.zero;
        }

        public Transform GetTransForm()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetTransForm();
            }

            return null;
        }
		/// <summary>
		/// Calls the view directly, so it must not be used before Create or after Release.
		/// </summary>
		public Node GetNode()
		{
            return m_EntityView.GetNode();
		}

        public ColliderCheckType GetColliderCheckFlag()
        {
            return m_ColliderCheckType;
        }

        public void setColliderCheckFlag(ColliderCheckType type)
        {
            m_ColliderCheckType = type;
        }
        public void RotateX(float fDeltaAngle)
        {
            if (m_EntityView != null)
            {
                m_EntityView.RotateX(fDeltaAngle);
            }
        }

        public void RotateToX(float fAngle)
        {
            if (m_EntityView != null)
            {
                m_EntityView.RotateToX(fAngle);
            }
        }

        public void RotateY(float fDeltaAngle)
        {
            if (m_EntityView != null)
            {
                m_EntityView.RotateY(fDeltaAngle);
            }
        }

        public void RotateToY(float fAngle)
        {
            if (m_EntityView != null)
            {
                m_EntityView.RotateToY(fAngle);
            }
        }


        public void SetScale(Vector3 size)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetScale(size);
            }
        }

        public void SetPos(ref Vector3 pos)
        {
            if (m_EntityView != null)
                m_EntityView.SetPos(ref pos);
        }

		public void MovePos (ref Vector3 pos)
		{
			if (m_EntityView != null)
				m_EntityView.MovePos (ref pos);
		}

		public Collider getGroudCollider(){
			if (m_EntityView != null) {
				return m_EntityView.getGroudCollider ();
			}
			return null;
		}
		public bool chkHitMono(){
			if (m_EntityView != null) {
				return m_EntityView.chkHitMono ();
			}
			return false;
		}
		public void ClearGroudCollider(){
			if (m_EntityView != null) {
				m_EntityView.ClearGroudCollider ();
			}
		}
		/// <summary>
		/// Reports grounded when there is no view, so EntityMove's landing check can pass for a
		/// view-less entity.
		/// </summary>
		public bool isGround(){
			if (m_EntityView != null) {
				return m_EntityView.isGround();
			}
			return true;
		}

        public void SetRotate(Vector3 eulerAngle)
        {
			if (m_EntityView != null)
			{
                m_EntityView.SetRotate(eulerAngle);
            }
        }

        public void LookAt(Vector3 target, Vector3 up)
        {
			if (m_EntityView != null)
			{
                m_EntityView.LookAt(target, up);
            }
        }

        public void OpenOrcloseCollider(bool b = false)
        {
            if (m_EntityView != null)
            {
                m_EntityView.OpenOrcloseCollider(b);
            }
        }

        public void SetDissolveAmount(float a)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetDissolveAmount(a);
            }
        }

        public void SetMainCloor(Color color)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetMainCloor(color);
            }
        }
        public void SetEdgeColor(Color color)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetEdgeColor(color);
            }
        }

        public void SetEdgePower(float edgePower)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetEdgePower(edgePower);
            }
        }

        public void SetEdgeWidth(float edgeWidth)
        {
            if (m_EntityView != null)
            {
                m_EntityView.SetEdgeWidth(edgeWidth);
            }
        }

        public Color GetMainCloor()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetMainCloor();
            }

            // Without a view this returns a fixed opaque grey, because the three-argument Color
            // constructor sets alpha to 1.
            return new Color(0.5647059f, 0.5647059f, 0.5647059f);
        }
        public void setHitBox(Vector3 center, float height = 2.0f, float radius = 0.5f)
        {
            if (m_EntityView != null)
            {
                m_EntityView.setHitBox(center, height, radius);
            }
        }

        public Color GetEdgeCloor()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetEdgeCloor();
            }

            // The default Color has every channel 0, alpha included.
            return new Color();
        }

        public float GetEdgeWidth()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetEdgeWidth();
            }

            return 0.0f;
        }

        public float GetEdgePower()
        {
            if (m_EntityView != null)
            {
                return m_EntityView.GetEdgePower();
            }

            return 0.0f;
        }

        /// <summary>
        /// Passes every playback option to the view, and does nothing when there is none.
        /// </summary>
        public void PlayAction(ref string strActionName, int nStartFrame = 0, float fSpeed = 1.0f, float fBlendTime = 0.1f, int nLoop = 0, bool dontRePlaySameAni = false)
        {
            if (m_EntityView != null)
            {
            m_EntityView.PlayAction(ref strActionName, nStartFrame, fSpeed, fBlendTime, nLoop, dontRePlaySameAni);
            }
        }
		public bool hasAni(string strAcionName){
			if (m_EntityView != null)
            {
				return m_EntityView.hasAni(strAcionName);
			}
			return false;
		}
        public void PauseAni()
        {
            if (m_EntityView != null)
            {
                m_EntityView.PauseAni();
            }
        }
        public void ResumeAni()
        {
            if (m_EntityView != null)
            {
                m_EntityView.ResumeAni();
            }
        }

        public void ChangePart(ref string strPartName, ref string strResourceName, string strMaterialName = "")
        {
            if (m_EntityView != null)
            {
                m_EntityView.ChangePart(ref strPartName, ref strResourceName, strMaterialName);
            }
        }

        /// <summary>
        /// The link id comes from the view; 0 is returned when no view exists.
        /// </summary>
        public int AddLinkObj(IRenderObj pRenderObj, ref string strLinkName, Vector3 vOffset, Quaternion rotate, LinkFollowType eFollowType = LinkFollowType.ED_LFT_ALL)
        {
            if (m_EntityView != null)
            {
                return m_EntityView.AddLinkObj(pRenderObj, ref strLinkName, vOffset, rotate, eFollowType);
            }

            return 0;
        }

        public int AddLinkObj(ref string strRenderObj, ref string strLinkName, Vector3 vOffset, Quaternion rotate, LinkFollowType eFollowType = LinkFollowType.ED_LFT_ALL)
        {
            if (m_EntityView != null)
            {
                return m_EntityView.AddLinkObj(ref strRenderObj, ref strLinkName, vOffset, rotate, eFollowType);
            }

            return 0;
        }

        /// <summary>
        /// Returns null without a view; bRemove is passed to the view unchanged.
        /// </summary>
        public IRenderObj RemoveLinkObj(int nLinkID, bool bRemove = true)
        {
            if (m_EntityView != null)
            {
                return m_EntityView.RemoveLinkObj(nLinkID, bRemove);
            }

            return null;
        }

		public IEntityCallback GetEntityCallback(){
			return m_EntityCallback;
		}
    }
}
