using UnityEngine;

namespace Engine
{
    /// <summary>
    /// A scene node: one GameObject of its own that render objects, cameras, lights, effects and
    /// scenes place and parent through. After dead() the node has no GameObject and GetTransForm
    /// gives null.
    /// </summary>
    public class Node
    {
        public GameObject m_Node = null;
        public Transform m_NodeTransform = null;

        public Node()
        {
            m_Node = new GameObject("Node");
            m_NodeTransform = m_Node.transform;
        }

        public Transform GetTransForm()
        {
            return m_Node == null ? null : m_NodeTransform;
        }

        public Vector3 GetLocalPosition()
        {
            return m_NodeTransform.localPosition;
        }

        public Vector3 GetWorldPosition()
        {
            return m_NodeTransform.position;
        }

        public Quaternion GetLocalRotate()
        {
            return m_NodeTransform.localRotation;
        }

        public Quaternion GetWorldRotate()
        {
            return m_NodeTransform.rotation;
        }

        public virtual void SetLocalPosition(Vector3 pos)
        {
            m_NodeTransform.localPosition = pos;
        }

        public virtual void SetLocalRotate(Quaternion rotate)
        {
            m_NodeTransform.localRotation = rotate;
        }

        public virtual void SetWorldPosition(Vector3 pos)
        {
            m_NodeTransform.position = pos;
        }

        public virtual void SetWorldRotate(Quaternion rotate)
        {
            m_NodeTransform.rotation = rotate;
        }

        public virtual void SetScale(Vector3 scale)
        {
            m_NodeTransform.localScale = scale;
        }

        /// <summary>
        /// The child keeps its local placement, so it now sits relative to this node.
        /// </summary>
        public void AddChild(Node child)
        {
            if (child == null || child.GetTransForm() == null || GetTransForm() == null)
                return;
            SetParent(child.m_NodeTransform, m_NodeTransform, false);
        }

        /// <summary>
        /// Hangs this node under parent. With bWorldPositionStays 0 the local placement is kept,
        /// otherwise the world placement.
        /// </summary>
        public void Attach(Node parent, int bWorldPositionStays = 0)
        {
            if (parent == null || parent.GetTransForm() == null || GetTransForm() == null)
                return;
            SetParent(m_NodeTransform, parent.m_NodeTransform, bWorldPositionStays != 0);
        }

        /// <summary>
        /// Takes the node out of its parent, keeping where it is in the world.
        /// </summary>
        public void Detach()
        {
            if (GetTransForm() == null)
                return;
            m_NodeTransform.parent = null;
        }

        /// <summary>
        /// Destroys every child object hanging under this node.
        /// </summary>
        public void RemoveAllChild()
        {
            if (GetTransForm() == null)
                return;
            for (int i = m_NodeTransform.childCount - 1; i >= 0; --i)
            {
                Transform child = m_NodeTransform.GetChild(i);
                child.parent = null;
                GameObject.Destroy(child.gameObject);
            }
        }

        public void LookAt(Vector3 target, Vector3 up)
        {
            if (GetTransForm() == null)
                return;
            m_NodeTransform.LookAt(target, up);
        }

        /// <summary>
        /// Hangs child under parent, keeping either its world placement or its local one.
        /// </summary>
        internal static void SetParent(Transform child, Transform parent, bool bWorldPositionStays)
        {
            Vector3 pos = child.localPosition;
            Quaternion rot = child.localRotation;
            Vector3 scale = child.localScale;
            child.parent = parent;
            if (bWorldPositionStays)
                return;
            child.localPosition = pos;
            child.localRotation = rot;
            child.localScale = scale;
        }

        /// <summary>
        /// Destroys the node's GameObject, with everything under it.
        /// </summary>
        public void dead()
        {
            if (m_Node != null)
            {
                GameObject.Destroy(m_Node);
            }
            m_Node = null;
            m_NodeTransform = null;
        }
    }
}
