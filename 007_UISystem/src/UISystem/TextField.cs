/*
 * Wraps the UILabel on a bound GameObject and exposes its text, size, alpha and styling as plain
 * properties. bind refuses an object without a UILabel and then skips base.bind. Most properties
 * forward straight to the label. Others convert string values: color goes through GameObjectTools,
 * alignment through enum names, and font through a prefab loaded by U3DPrefasLoad. textId looks up
 * text in LanguageData and writes it through text. release drops the label, so no property may be
 * used afterwards.
 */
using UnityEngine;
using System;

namespace UISystem
{
    public class TextField : DisplayObject
    {
        /// <summary>
        /// Holds the last id given to textId. Setting text directly does not change it, so the id
        /// can disagree with what the label shows.
        /// </summary>
        private int m_textId;

        public TextField()
        {
        }

        /// <summary>
        /// Set only in bind. Every property except the textId getter goes through it.
        /// </summary>
        UILabel _label;
        protected override void bind(GameObject gameObject)
        {
            UILabel label = gameObject.GetComponent<UILabel>();
            if (label == null)
            {
                Engine.Utility.DeBugLogger.LogError("{0}没有UILabel组件,不能绑定", gameObject.name);
                return;
            }
            _label = label;
            base.bind(gameObject);
        }
        public override float alpha
        {
            get
            {
                return _label.alpha;
            }
            set
            {
                _label.alpha = value;
            }
        }

        public override int sizeX
        {
            get
            {
                return _label.width;
            }
            set
            {
                _label.width = value;
            }
        }

        public int textId
        {
            get { return m_textId; }
            set
            {
                m_textId = value;
                // For example, textId = 5 stores 5 and writes whatever LanguageData returns for 5
                // into the label.
                this.text = LanguageData.getTextById(value);
            }
        }

        public override int sizeY
        {
            get
            {
                return _label.height;
            }
            set
            {
                _label.height = value;
            }
        }

        public string color
        {
            get
            {
                return GameObjectTools.ColorToString(_label.color);
            }
            set
            {
                _label.color = GameObjectTools.StringToColor(value);
            }
        }

        public string text
        {
            get
            {
                return _label.text;
            }
            set
            {
                _label.text = value;
            }
        }

        public string alignment
        {
            get
            {
                // Returns the enum member's name, such as "Left" or "Center".
                string result = Enum.GetName(typeof(NGUIText.Alignment), _label.alignment);
                return result;
            }
            set
            {
                // Enum.Parse is case-sensitive. It throws ArgumentException for an unknown name
                // and ArgumentNullException for null.
                _label.alignment = (NGUIText.Alignment)Enum.Parse(typeof(NGUIText.Alignment), value);
            }
        }

        public void MarkAsChanged()
        {
            _label.MarkAsChanged();
        }

        public int fontStyle
        {
            get
            {
                // The int follows UnityEngine.FontStyle: 0 Normal, 1 Bold, 2 Italic, 3
                // BoldAndItalic.
                return (int)_label.fontStyle;
            }
            set
            {
                _label.fontStyle = (FontStyle)value;
            }
        }

        public int fontSize
        {
            get { return _label.fontSize; }
            set { _label.fontSize = value; }
        }

        public string font
        {
            set
            {
                // If no prefab loads, the current font is kept. A prefab without UIFont makes
                // GetComponent return null, and that null becomes the label's bitmapFont.
                GameObject prefab = U3DPrefasLoad.Instance.Load(value);
                if(prefab == null)
                {
                    return;
                }
                UIFont uiFont = prefab.GetComponent<UIFont>();
                _label.bitmapFont = uiFont;
            }

            get
            {
                // Gives the font GameObject's name, which need not match the path passed to the
                // setter.
                return _label.bitmapFont.gameObject.name;
            }

        }

        public int maxLines
        {
            get { return _label.maxLineCount; }
            set { _label.maxLineCount = value; }
        }

        public override void release()
        {
            _label = null;
            base.release();
        }
    }
}
