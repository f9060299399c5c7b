/*
 * Wraps a Unity Camera as an engine node. It either adds a new camera component to the node or
 * adopts an existing camera object. Every transform change, through the overridden setters or
 * LookAt, goes through NotifyChangeView. That call passes the new position to the active scene and
 * marks both cached ground footprints stale. GetProjectionToXY rebuilds a footprint lazily only
 * when its flag is set, and Update forwards frame time to an optional camera controller.
 */
using Dest.Math;
using UnityEngine;

namespace Engine
{
    internal class RareCamera : Node, ICamera
    {
        public string strName
        {
            get
            {
                return _strName;
            }
        }
        string _strName;
        /// <summary>
        /// 创建camera
        /// </summary>
        /// <param name="strCameraName">Node名称开放给外部使用</param>
        /// <param name="fNear">近裁剪面</param>
        /// <param name="fFar">远裁剪面</param>
        /// <param name="fFiledofVIew">摄像机视锥体角度</param>
        /// <param name="fDepth">摄像机深度</param>
        /// <param name="eClearFlag">清除屏幕指定类型 色彩或者深度缓存</param>
        public void Create(ref string strCameraName, float fNear, float fFar, float fFiledofVIew,
            float fDepth, CameraClearFlags eClearFlag = CameraClearFlags.SolidColor)
        {
            // Adds a new Camera component to the node's existing game object. HDR is switched on
            // and the background set to black whatever the arguments, and eClearFlag defaults to a
            // solid-color clear.
            m_Camera = m_Node.AddComponent<Camera>();
            m_Camera.depth = fDepth;
            m_Camera.nearClipPlane = fNear;
            m_Camera.farClipPlane = fFar;
            m_Camera.fieldOfView = fFiledofVIew;
            m_Camera.clearFlags = eClearFlag;
            m_Camera.hdr = true;
            m_Camera.backgroundColor = Color.black;
            m_Node.name = strCameraName;
            _strName = strCameraName;
        }
        /// <summary>
        /// Adopts an existing camera object instead of adding a component. The node's previous game
        /// object is destroyed and replaced by cam, so the node and its transform now refer to cam.
        /// strName is left unchanged.
        /// </summary>
        public void Create(GameObject cam, float fNear, float fFar, float fFiledofVIew)
        {
            if (cam == null)
            {
                return;
            }

            m_Camera = cam.GetComponent<Camera>();

            if (m_Node != null)
            {
                MonoBehaviour.DestroyObject(m_Node);
                m_Node = null;
            }

            m_Camera.nearClipPlane = fNear;
            m_Camera.farClipPlane = fFar;
            m_Camera.fieldOfView = fFiledofVIew;

            m_Node = cam;
            m_NodeTransform = cam.transform;
        }
        public void Relase()
        {
            RenderObjManager.Instance().RemoveCamera(this);
            dead();
        }
        public Node GetNode()
        {
            return this;
        }

        public void SetBgColor(Color32 c)
        {
            if (m_Camera != null)
            {
                m_Camera.backgroundColor = c;
            }
        }
        public void SetClearFlag(CameraClearFlags clearFlag)
        {
            if (m_Camera != null)
            {
                m_Camera.clearFlags = clearFlag;
            }
        }
        public void SetDepth(float fDepth)
        {
            if (m_Camera != null)
            {
                m_Camera.depth = fDepth;
            }
        }

        public void SetMainCamera(bool b = true)
        {
            if (b)
            {
                // Unity's Camera.main returns the camera tagged MainCamera, so this decides
                // whether this camera is the one it finds.
                m_Camera.tag = "MainCamera";
            }
            else
            {
                m_Camera.tag = "Untagged";
            }
        }

        // aspect.
        public void SetAspect(float fAspect)
        {
            if (m_Camera != null)
            {
                m_Camera.aspect = fAspect;
            }

            // Aspect changes the footprint width but not the position, so both caches are marked
            // stale without notifying the scene.
            m_bChangeiew = true;
            m_bChangeRect = true;
        }

        public void EnableOrthoGraphic(bool bEnable, float fOrthoGraphicSize)
        {
            if(null != m_Camera)
            {
                m_Camera.orthographic = bEnable;
                m_Camera.orthographicSize = fOrthoGraphicSize;
            }
        }

        public void LookAt(Vector3 pos, Vector3 target, Vector3 up)
        {
            if (m_Camera == null)
            {
                return;
            }

            // Moves the Unity camera transform directly, then notifies so the scene view point and
            // the cached footprints follow.
            m_Camera.transform.position = pos;
            m_Camera.transform.LookAt(target, up);
            NotifyChangeView();
        }

        public void SetCameraCtrl(ICameraCtrl ctrl)
        {
            m_Ctrl = ctrl;
        }

        public void Enable(bool bEnable)
        {
            if (m_Camera != null)
            {
                m_Camera.enabled = bEnable;
            }
        }
        public bool IsEnable()
        {
            if (m_Camera == null)
            {
                return false;
            }

            return m_Camera.enabled;
        }

        /// <summary>
        /// Each transform setter defers to Node and then notifies, which keeps the scene view point
        /// and the cached footprints in step with any move, turn or scale.
        /// </summary>
        public override void SetLocalPosition(Vector3 pos)
        {
            base.SetLocalPosition(pos);
            NotifyChangeView();
        }
        public override void SetLocalRotate(Quaternion rotate)
        {
            base.SetLocalRotate(rotate);
            NotifyChangeView();
        }
        public override void SetWorldPosition(Vector3 pos)
        {
            base.SetWorldPosition(pos);
            NotifyChangeView();
        }
        public override void SetWorldRotate(Quaternion rotate)
        {
            base.SetWorldRotate(rotate);
            NotifyChangeView();
        }
        public override void SetScale(Vector3 scale)
        {
            base.SetScale(scale);
            NotifyChangeView();
        }

        public void Update(float dt)
        {
            if (m_Ctrl != null)
            {
                // Camera movement from a controller happens here on each call; without a
                // controller Update does nothing.
                m_Ctrl.Update(dt);
            }
        }

        public void GetProjectionToXY(out Triangle3 triangle)
        {
            // Rebuilt only after a view change; otherwise the cached triangle is returned.
            if (m_bChangeiew)
            {
                Vector3 pos = GetWorldPosition();

                // The tangent of half the vertical field of view. Multiplied by the far distance
                // and the aspect, it gives the half-width at the far plane. For example, 60
                // degrees, far 100 and aspect 1.5 give tan 30° ≈ 0.577 and a half-width of about
                // 86.6.
                float near = Mathf.Tan(m_Camera.fieldOfView * 0.5f * Mathf.Deg2Rad);
                float right = m_Camera.farClipPlane * near * m_Camera.aspect;

                Vector3 forward = this.m_Camera.gameObject.transform.forward.normalized;
                Vector3 horizonal = this.m_Camera.gameObject.transform.right.normalized;

                Vector3 target = pos + forward * m_Camera.farClipPlane;
                Vector3 right0 = target + horizonal * right;
                Vector3 left0 = target - horizonal * right;

                // Heights are dropped after the 3D corners are found, which gives the
                // camera-to-far-plane wedge projected onto the plane y = 0.
                pos.y = 0;
                right0.y = 0;
                left0.y = 0;

                m_ViewTriangle = new Triangle3(pos, right0, left0);
                m_bChangeiew = false;
            }

            triangle = m_ViewTriangle;
        }

        /// <summary>
        /// Cached ground rectangle running from 16 units behind the camera to the far plane. Each
        /// cache has its own stale flag, so rebuilding one shape leaves the other marked stale.
        /// </summary>
        public void GetProjectionToXY(out Rectangle3 rect)
        {
            if (m_bChangeRect)
            {
                Vector3 pos = GetWorldPosition();

                float near = Mathf.Tan(m_Camera.fieldOfView * 0.5f * Mathf.Deg2Rad);
                float right = m_Camera.farClipPlane * near * m_Camera.aspect;

                Vector3 forward = this.m_Camera.gameObject.transform.forward.normalized;
                Vector3 horizonal = this.m_Camera.gameObject.transform.right.normalized;

                Vector3 target = pos + forward * m_Camera.farClipPlane;
                Vector3 right0 = target + horizonal * right;
                Vector3 left0 = target - horizonal * right;

                // Starts 16 units behind the camera so the rectangle also covers ground just
                // behind it. For example, a camera at z = 0 looking along +z with far 100 gives a
                // near edge at z = -16 and a far edge at z = 100, so h = 58 and the center lies at
                // z = 42.
                Vector3 rectCenter = pos - forward * 16f;
                Vector3 rectRight = rectCenter + horizonal * right;
                Vector3 rectLeft = rectCenter - horizonal * right;

                rectRight.y = 0;
                rectLeft.y = 0;
                left0.y = 0;
                right0.y = 0;

                // dir runs along the edge from near-right to far-right, and the first axis runs
                // across the near edge. The extents are half-sizes: w is the far-plane half-width
                // and h is half that edge's length.
                Vector3 dir = (right0 - rectRight).normalized;
                Vector3 center = (rectRight + rectLeft + left0 + right0) * 0.25f;
                float w = right;
                float h = (right0 - rectRight).magnitude * 0.5f;

                m_ViewRectangle = new Rectangle3(center, (rectRight - rectLeft).normalized, dir, new Vector2(w, h));
                m_bChangeRect = false;
            }
            rect = m_ViewRectangle;
        }

        void NotifyChangeView()
        {
            // Tells the active scene, when there is one, where the camera now is, then marks both
            // cached footprints stale.
            IRenderSystem pRender = RareEngine.Instance().GetRenderSystem();
            if (pRender != null)
            {
                IScene pScene = pRender.GetActiveScene();
                if (pScene != null)
                {
                    Vector3 pos = m_Camera.transform.position;
                    pScene.ChangeViewPoint(ref pos);
                }
            }

            m_bChangeiew = true;
            m_bChangeRect = true;
        }


        Camera m_Camera = null;
        ICameraCtrl m_Ctrl = null;

        Triangle3 m_ViewTriangle = new Triangle3();
        Rectangle3 m_ViewRectangle = new Rectangle3();
        /// <summary>
        /// Both flags start true so that the first query of each shape builds it.
        /// </summary>
        bool m_bChangeiew = true;
        bool m_bChangeRect = true;
    }
}
