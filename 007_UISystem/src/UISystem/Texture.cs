/*
 * Shows an image through two components on one GameObject: NGUI's UITexture draws it and
 * U3DTexture loads it by group and name. bind requires both components. loadTexture hands
 * onLoadedTexture to U3DTexture as the callback. MakePixelPerfect runs at once when a texture is
 * present; otherwise it sets a flag that the callback consumes. color and decoloration share
 * _color: while decolored the widget is painted black, color writes only update _color, and
 * clearing decoloration paints _color back.
 */
using System;
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    public class Texture : DisplayObject
    {
        private U3DTexture u_texture;
        private UITexture m_texture;
        /// <summary>
        /// The tint to restore when decoloration is cleared.
        /// </summary>
        private Color _color;

        public Texture()
            : base()
        {
            // White, so clearing decoloration before any color write restores white.
            _color = Color.white;
        }

        protected override void bind(GameObject gameObject)
        {
            if (gameObject == null)
            {
                DeBugLogger.LogError("创建{0} 绑定 GameObject 对象为空", this.GetType().FullName);
                return;
            }
            m_texture = gameObject.GetComponent<UITexture>();
            if (m_texture == null)
            {
                DeBugLogger.LogError("{0}不含UITexture,不能绑定", gameObject.name);
                return;
            }
            u_texture = gameObject.GetComponent<U3DTexture>();
            if (u_texture == null)
            {
                DeBugLogger.LogError("{0}不含U3DTexture,不能绑定", gameObject.name);
                return;
            }
            base.bind(gameObject);
        }

        public void loadTexture(string groupName, string textureName)
        {
            // Uses u_texture without a check, so a successful bind must come first.
            u_texture.initTexture(groupName, textureName, onLoadedTexture);
        }

        private bool _isDoMakePixelPerfect = false;

        private void onLoadedTexture()
        {
            // The flag is cleared after use, so later loads do not resize unless MakePixelPerfect
            // is called again.
            if (_isDoMakePixelPerfect)
            {
                MakePixelPerfect();
                _isDoMakePixelPerfect = false;
            }

        }

        public override float alpha
        {
            get
            {
                return m_texture.alpha;
            }
            set
            {
                m_texture.alpha = value;
            }
        }

        public override int sizeX
        {
            get
            {
                return m_texture.width;
            }
            set
            {
                m_texture.width = value;
            }
        }

        public override int sizeY
        {
            get
            {
                return m_texture.height;
            }
            set
            {
                m_texture.height = value;
            }
        }

        public string textureType
        {
            get
            {
                // Names come from UIBasicSprite.Type, such as "Simple", "Sliced" or "Filled". The
                // setter parses them with Enum.Parse, which is case-sensitive.
                string type = Enum.GetName(typeof(UIBasicSprite.Type), m_texture.type);
                return type;
            }

            set
            {
                m_texture.type = (UIBasicSprite.Type)Enum.Parse(typeof(UIBasicSprite.Type), value);
            }
        }

        /// <summary>
        /// In NGUI this affects drawing when textureType is "Filled".
        /// </summary>
        public float fillAmount
        {
            get
            {
                return m_texture.fillAmount;
            }
            set
            {
                m_texture.fillAmount = value;
            }
        }

        public string color
        {
            get
            {
                // Reads the widget's current tint, which is black while decoloration is on.
                return GameObjectTools.ColorToString(m_texture.color);
            }
            set
            {
                _color = GameObjectTools.StringToColor(value);
                // For example: decoloration on, then color set to red. _color becomes red and the
                // widget stays black. Turning decoloration off paints it red.
                if (_decoloration)
                {
                    return;
                }
                m_texture.color = _color;
            }
        }

        public void MakePixelPerfect()
        {
            // A null mainTexture means nothing is loaded yet, so the resize waits for
            // onLoadedTexture.
            if (m_texture.mainTexture != null)
            {
                m_texture.MakePixelPerfect();
            } else
            {
                _isDoMakePixelPerfect = true;
            }
        }

        /// <summary>
        /// A null target is passed to UITexture.SetAnchor as null. Otherwise the wrapper's
        /// GameObject is the anchor, with the offsets in left, bottom, right, top order.
        /// </summary>
        public void SetAnchor(DisplayObject disObj, int left = 0, int bottom = 0, int right = 0, int top = 0)
        {
            if (disObj == null)
            {
                m_texture.SetAnchor(null, left, bottom, right, top);
            } else
            {
                m_texture.SetAnchor(disObj.gameObject, left, bottom, right, top);
            }

        }

        private bool _decoloration;

        // 是否变黑
        public bool decoloration
        {
            set
            {
                if (value)
                {
                    // The tint is captured only on the first switch to black. Capturing again
                    // while already black would save black, and clearing would then restore black.
                    if (!_decoloration)
                    {
                        _color = m_texture.color;
                    }
                    m_texture.color = new Color(0.0f, 0.0f, 0.0f);
                }
                else
                {
                    // Restores _color, including any color written while decolored.
                    m_texture.color = _color;
                }
                _decoloration = value;
            }
            get
            {
                return _decoloration;
            }
        }

        /// <summary>
        /// Both components are dropped before base.release. After this, every property and method
        /// dereferences null.
        /// </summary>
        public override void release()
        {
            m_texture = null;
            u_texture = null;
            
            base.release();
        }
    }
}
