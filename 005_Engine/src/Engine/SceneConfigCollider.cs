/*
 * Rebuilds a scene's colliders from a binary stream and writes them back out. readStream creates a
 * "Collider" root under the given parent. For each record it then makes a GameObject on the Wall
 * layer, sets its transform, adds a box, sphere or capsule collider and keeps the decoded values
 * in m_Collider. Each record is an int type, then position, euler rotation, scale and a centre,
 * then type-specific sizes and an int ColliderData. ExportData writes that layout back from the
 * list, and Release clears the list and destroys the root along with every collider object under
 * it.
 */
using Engine;
using Engine.Utility;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
namespace Engine
{
    [System.Serializable]
    public class SceneConfigCollider :ISceneDataSerilize 
    {
        /// <summary>
        /// Parent transform given to the last readStream; Release clears it.
        /// </summary>
        public Transform parantNode = null;
        [SerializePrivateVariables]
        private string mResPath = null;
        /// <summary>
        /// Holds every collider GameObject built by readStream; a new root is made on each read, so
        /// reading twice leaves two roots under the parent.
        /// </summary>
        public Node m_ColliderRoot = null;
        public string ResPath
        {
            set
            {
                mResPath = value;
                refreshPath();
            }
            get
            {
                return mResPath;
            }
        }
        public void Release()
        {
            // Clearing drops only the descriptors; the GameObjects they point to are destroyed
            // with the root below.
            if (m_Collider != null)
            {
                m_Collider.Clear();
                m_Collider = null;

            }

            if (this.m_ColliderRoot != null)
            {
                // Destroying the root's GameObject also destroys every collider object parented to
                // it.
                GameObject.Destroy(m_ColliderRoot.GetTransForm().gameObject);
              
                m_ColliderRoot = null;
            }

            parantNode = null;
        }
        private void refreshPath()
        {

        }

        /// <summary>
        /// Returns the same list instance as m_Collider, so after Release it returns null.
        /// </summary>
        internal List<ColliderDesc> desc
        { 
            get
            { 
            return m_Collider;
           
            } 
        }
        
        /// <summary>
        /// Decoded descriptors in stream order; ExportData walks this list, so a change to a type,
        /// centre or size here changes what is saved.
        /// </summary>
        public List<ColliderDesc> m_Collider = new List<ColliderDesc>();
        public SceneConfigCollider()
        {

        }
        //-----------设置拷贝内存流------------//
        public void readStream(Transform pNode, ref BinaryReader br)
        {
            // The root is made and parented under pNode before any record is read, so each
            // collider object can be attached to it at once.
            parantNode = pNode;
            m_ColliderRoot = new Node();
            m_ColliderRoot.GetTransForm().gameObject.name = "Collider";
            m_ColliderRoot.GetTransForm().parent=pNode; 
            //load下一级对象
            int count= br.ReadInt32();
            // Records follow the count back to back; a count of zero or less leaves only the empty
            // root.
            for (int i = 0; i < count; ++i)
            {
                //初始化游戏对象
                ColliderDesc CD = new ColliderDesc();
                // A type value outside the three cases still gets an object and a transform, but
                // no size fields are read and no collider is added.
                CD.colliderType = (ColliderType)br.ReadInt32();//类型
                CD.m_ColliderObj = new GameObject();
                // Parenting comes before the transform is read, and ReadObjTransform assigns world
                // position and rotation, so the stored values stay world-space wherever pNode
                // sits.
                CD.m_ColliderObj.transform.parent = m_ColliderRoot.GetTransForm();

                ReadObjTransform(ref CD.m_ColliderObj, ref br);

                CD.m_ColliderObj.layer = LayerMask.NameToLayer("Wall");
                // The centre is also kept on the descriptor, so ExportData writes it back from
                // there rather than from the collider component.
                CD.m_Center.x = br.ReadSingle();
                CD.m_Center.y = br.ReadSingle();
                CD.m_Center.z = br.ReadSingle();

                switch (CD.colliderType)
                {
                    case ColliderType.ColliderType_Box:
                        CD.m_Size.x = br.ReadSingle();
                        CD.m_Size.y = br.ReadSingle();
                        CD.m_Size.z = br.ReadSingle();
                        // A box record carries three size floats and then an int; the floats
                        // become the box size on x, y and z.
                        CD.ColliderData = br.ReadInt32(); 
                        BoxCollider bcollider = CD.m_ColliderObj.AddComponent<BoxCollider>() as BoxCollider;
                        bcollider.center = CD.m_Center;
                        bcollider.size = CD.m_Size;
                        break;

                    case ColliderType.ColliderType_Sphere:
                        // A sphere record carries a single float, used as the radius, so m_Size.y
                        // and m_Size.z keep their defaults.
                        CD.m_Size.x = br.ReadSingle();
                        CD.ColliderData = br.ReadInt32(); 
                        SphereCollider scollider = CD.m_ColliderObj.AddComponent<SphereCollider>() as SphereCollider;
                        scollider.center = CD.m_Center;
                        scollider.radius = CD.m_Size.x;
                        break;

                    case ColliderType.ColliderType_Capsule:
                        CD.m_Size.x = br.ReadSingle();
                        CD.m_Size.y = br.ReadSingle();
                        // A capsule record adds an int axis after radius and height, which is
                        // passed straight to CapsuleCollider.direction (0, 1 or 2 for x, y or z in
                        // Unity).
                        CD.m_Direction = br.ReadInt32();
                        CD.ColliderData = br.ReadInt32(); 
                        CapsuleCollider CapsuleCollider = CD.m_ColliderObj.AddComponent<CapsuleCollider>() as CapsuleCollider;
                        CapsuleCollider.center = CD.m_Center;
                        CapsuleCollider.radius = CD.m_Size.x;
                        CapsuleCollider.height = CD.m_Size.y;
                        CapsuleCollider.direction = CD.m_Direction;
                        break;
                }
                m_Collider.Add(CD);
            }
        }

        /// <summary>
        /// Reads nine floats in order: world position, euler rotation in degrees, then local scale.
        /// The rotation goes through a Quaternion, so (0, 450, 0) faces the same way as (0, 90, 0).
        /// </summary>
        private void ReadObjTransform(ref GameObject obj,ref BinaryReader br)
        {
            //先读取transform 信息
            //positon
            Vector3 vci = Vector3.zero;
            vci.x= br.ReadSingle();
            vci.y= br.ReadSingle();
            vci.z = br.ReadSingle();
            obj.transform.position = vci;

            //rotation
            Vector3 rci = Vector3.zero;
            rci.x = br.ReadSingle();
            rci.y= br.ReadSingle();
            rci.z= br.ReadSingle();
            Quaternion qci =new Quaternion();
            qci.eulerAngles = rci;
            obj.transform.rotation = qci;
            //localscale
            Vector3 sci = Vector3.zero;
            sci.x = br.ReadSingle();
            sci.y = br.ReadSingle();
            sci.z = br.ReadSingle();
            obj.transform.localScale = sci;
        }

        /// <summary>
        /// Transform values come from the live object, so moving a collider before export changes
        /// what is saved. Centre and size come from the descriptor, not from the component.
        /// </summary>
        public void ExportData(Transform pNode, ref BinaryWriter br)
        {
            // The count covers only entries whose object still exists, matching the records
            // written below.
            int validCount = 0;
            for (int i = 0; i < m_Collider.Count; i++)
            {
                if (m_Collider[i].m_ColliderObj != null)
                    validCount++;
            }
            br.Write(validCount);  
            for (int i = 0; i < m_Collider.Count; i++)
            {
                GameObject obj = m_Collider[i].m_ColliderObj;
                // Unity's overloaded null check also treats a destroyed object as null, so deleted
                // colliders drop out of the output.
                if (obj == null)
                    continue;

                br.Write((int)m_Collider[i].colliderType);

                Vector3 pos = obj.transform.position;
                Vector3 scale = obj.transform.localScale;
                // eulerAngles and position are world-space and scale is local, matching how
                // ReadObjTransform assigns them.
                Vector3 rotation = obj.transform.eulerAngles;
                Vector3 center = m_Collider[i].m_Center;
                // Fields go out in the order readStream consumes them: type, position, rotation,
                // scale, centre.
                BinaryWriteHelp.writeVector(ref br, ref pos);
                BinaryWriteHelp.writeVector(ref br, ref rotation);
                BinaryWriteHelp.writeVector(ref br, ref scale);
                BinaryWriteHelp.writeVector(ref br, ref center);

                switch (m_Collider[i].colliderType)
                {
                    // Each case writes exactly the fields its read case consumes, so the two
                    // switches have to change together.
                    case ColliderType.ColliderType_Box:
                        br.Write(m_Collider[i].m_Size.x);
                        br.Write(m_Collider[i].m_Size.y);
                        br.Write(m_Collider[i].m_Size.z);
                        br.Write(m_Collider[i].ColliderData); 
                        break;

                    case ColliderType.ColliderType_Sphere:
                        br.Write(m_Collider[i].m_Size.x);
                        br.Write(m_Collider[i].ColliderData);
                        break;

                    case ColliderType.ColliderType_Capsule:
                        br.Write(m_Collider[i].m_Size.x);
                        br.Write(m_Collider[i].m_Size.y);
                        br.Write(m_Collider[i].m_Direction);
                        br.Write(m_Collider[i].ColliderData);
                        break;
                }
            }   
        }
    } 
}
