using UnityEngine;

namespace Engine
{
    /// <summary>
    /// Base of the loadable parts (models, animated models, effects): it owns the GameObject made
    /// from a loaded resource and hangs it under the parent node.
    /// </summary>
    class Renderable : IRenderable
    {
        protected int m_nID = 0;
        protected ERenderableType m_eType;
        protected Node m_ParentNode = null;
        protected string m_strResName = "";
        protected RenderableCompelete m_callback = null;
        protected object m_param = null;
        protected GameObject m_Obj = null;

        public Renderable(int nID, ERenderableType eType)
        {
            m_nID = nID;
            m_eType = eType;
        }

        public ERenderableType GetRenderableType()
        {
            return m_eType;
        }

        public int GetID()
        {
            return m_nID;
        }

        public GameObject GetGameObject()
        {
            return m_Obj;
        }

        public string GetResName()
        {
            return m_strResName;
        }

        /// <summary>
        /// Makes m_Obj from the loaded resource; each kind of part does it its own way.
        /// </summary>
        public virtual void LoadGameObj()
        {
        }

        public virtual void Destroy()
        {
            DestroyGameObj();
        }

        public void DestroyGameObj()
        {
            if (m_Obj != null)
            {
                GameObject.Destroy(m_Obj);
            }
            m_Obj = null;
        }

        public void Attach(Transform parent)
        {
            if (m_Obj == null)
                return;
            Node.SetParent(m_Obj.transform, parent, false);
        }

        public void Detach()
        {
            if (m_Obj == null)
                return;
            m_Obj.transform.parent = null;
        }

        /// <summary>
        /// Puts the part at its parent's origin, unturned and unscaled.
        /// </summary>
        public void ApplyTransform()
        {
            if (m_Obj == null)
                return;
            m_Obj.transform.localPosition = Vector3.zero;
            m_Obj.transform.localRotation = Quaternion.identity;
            m_Obj.transform.localScale = Vector3.one;
        }

        /// <summary>
        /// Tells the owner the part is built, with the parameter it gave to Create.
        /// </summary>
        public void OnCompelete()
        {
            if (m_callback != null)
            {
                m_callback(m_strResName, m_param);
            }
        }
    }
}
