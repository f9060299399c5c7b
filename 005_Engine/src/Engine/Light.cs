/*
 * Drives a Unity light component attached to the node's game object. Create reuses an existing
 * component or adds one, then applies type, color, intensity, range and name. The setters have no
 * effect until Create has set up a component. Relase unregisters the light from RenderObjManager
 * and then calls dead().
 */
using UnityEngine;

namespace Engine
{
    internal class Light : Node, ILight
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
        /// 创建Light
        /// </summary>
        /// <param name="strName">Node名称开放给外部使用</param>
        /// <param name="type">灯光类型</param>
        /// <param name="color">灯光颜色</param>
        /// <param name="fIntensity">灯光强度</param>
        /// <param name="fRange">灯光范围</param>
        public void Create(string strName, LightType type, Color32 color, float fIntensity, float fRange)
        {
            _strName = strName;
            if (m_Node != null)
            {
                // A component is added only when none exists yet; otherwise the existing one is used.
                m_Light = m_Node.GetComponent<UnityEngine.Light>();
                if (m_Light == null)
                {
                    m_Light = m_Node.AddComponent<UnityEngine.Light>();
                }
            }

            // These assignments rely on Create having found or added a component. Setting a
            // component's name renames its game object.
            m_Light.type = type;
            m_Light.color = color;
            m_Light.intensity = fIntensity;
            m_Light.range = fRange;
            m_Light.name = strName;
        }

        public void Relase()
        {
            // Unregisters the light from RenderObjManager before dead() tears the node down.
            RenderObjManager.Instance().RemoveLight(this);
            dead();
        }
        public Node GetNode()
        {
            return this;
        }

        public LightType GetLightType()
        {
            if (m_Light != null)
            {
               return m_Light.type;
            }
            // Spot is reported when Create has not set up a component.
            return LightType.Spot;
        }

        public void SetLightType(LightType type)
        {
            if (m_Light == null)
            {
                return;
            }
            else
            {
                m_Light.type = type;
            }
        }
        public void SetColor(Color32 color)
        {
            if (m_Light == null)
            {
                return;
            }
            else
            {
                m_Light.color = color;
            }
        }

        public void SetIntensity(float fIntensity)
        {
            if (m_Light == null)
            {
                return;
            }
            else
            {
                m_Light.intensity = fIntensity;
            }
        }

        public void SetRange(float fRange)
        {
            if (m_Light == null)
            {
                return;
            }
            else
            {
                m_Light.range = fRange;
            }
        }

        public void SetDir(Vector3 eulerAngle)
        {
            if (m_Node == null || m_Light == null)
            {
                return;
            }

            // Only directional lights are rotated here; for any other type the call is ignored.
            if (m_Light.type != LightType.Directional)
            {
                return;
            }
            
            Quaternion quaternion = new Quaternion();
            // Euler angles are in degrees and become the node's local rotation, so a parent's
            // rotation still applies on top.
            quaternion.eulerAngles = eulerAngle;
            m_Node.transform.localRotation = quaternion;
        }

        UnityEngine.Light m_Light = null;
    }
}
