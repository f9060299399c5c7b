/*
 * Wraps an NGUI UISprite so its size, colour, fill, type, sprite name and anchors can be handled
 * through the DisplayObject layer, and adds a decoloration switch that blacks the sprite out. The
 * colour setter and decoloration share _color, which keeps the colour to restore while the sprite
 * shows black. Most members go straight to the bound UISprite, so bind must succeed before they
 * are used.
 */
using System;
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    public class Sprite : DisplayObject
    {
        private UISprite sprite;
        private bool _decoloration;
        /// <summary>
        /// Colour to restore when decoloration ends; it starts as white.
        /// </summary>
        private Color _color = Color.white;

        public Sprite()
        {
        }

        /// <summary>
        /// Adds a UISprite child under the UI root found by NGUITools, binds it, then applies the
        /// sprite name, so the result is usable right away.
        /// </summary>
        public static Sprite Create(string atlas,string spriteName)
        {
            Sprite d = new Sprite();
            UISprite img = NGUITools.AddChild<UISprite>(NGUITools.GetUIRoot().gameObject, false);
            d.bind(img.gameObject);
            d.atlas = atlas;
            d.spriteName = spriteName;
            return d;
        }

        protected override void bind(GameObject gameObject)
        {
            if (gameObject == null)
            {
                DeBugLogger.LogError("创建{0} 绑定 GameObject 对象为空", this.GetType().FullName);
                return;
            }
            UISprite s = gameObject.GetComponent<UISprite>();
            if (s == null)
            {
                DeBugLogger.LogError("{0}不含UISprite,不能绑定", gameObject.name);
                return;
            }
            sprite = s;
            base.bind(gameObject);
        }

        public override float alpha
        {
            get { return sprite.alpha; }
            set { sprite.alpha = value; }
        }

        /// <summary>
        /// 图片宽度
        /// </summary>      
        public override int sizeX
        {
            set { sprite.width = value; }
            get { return sprite.width; }
        }

        public override int sizeY
        {
            set { sprite.height = value; }
            get { return sprite.height; }
        }

        /// <summary>
        /// Takes and returns UIBasicSprite.Type member names. An unknown name makes Enum.Parse
        /// throw.
        /// </summary>
        public string spriteType
        {
            set { sprite.type = (UIBasicSprite.Type)Enum.Parse(typeof(UIBasicSprite.Type), value); }
            get
            {
                string s = Enum.GetName(typeof(UIBasicSprite.Type), sprite.type);
                return s;
            }
        }

        public float fillAmount
        {
            get { return sprite.fillAmount;}
            set { sprite.fillAmount =  value ; }
        }

        public string color
        {
            // The parsed colour is always kept in _color, but it is not shown while decoloration
            // is on. Turning decoloration off applies it.
            set
            {                
                _color = GameObjectTools.StringToColor(value);
                if (_decoloration) return;
                sprite.color = _color;
            }
            // Reads the sprite's actual colour, so during decoloration it reports black rather
            // than the stored _color.
            get { return GameObjectTools.ColorToString(sprite.color); }
        }

        public string atlas
        {
            set {  }
            get { return null; }
        }

        

        public string spriteName
        {
            set { sprite.spriteName = value; }
            get { return sprite.spriteName; }
        }


        public void MakePixelPerfect()
        {
            sprite.MakePixelPerfect();
        }

        public void SetAnchor(DisplayObject disObj, int left = 0, int bottom = 0, int right = 0, int top = 0)
        {
            if (disObj == null)
            {
                // The cast picks the GameObject overload for a null target.
                sprite.SetAnchor((GameObject)null, left, bottom, right, top);
            }
            else
            {
                sprite.SetAnchor(disObj.gameObject, left, bottom, right, top);
            }
        }

        public bool decoloration
        {
            get { return _decoloration; }
            set
            {
                // Saves the current color before blacking out, unless already blacked out, so
                // setting true twice in a row keeps the saved color.
                if (value)
                {
                    if (!_decoloration) _color = sprite.color;
                    sprite.color = new Color(0,0,0);
                }
                else
                {
                    // Turning decoloration off restores _color, which holds the colour saved when
                    // blacking out or any colour set since.
                    sprite.color = _color;
                }
                _decoloration = value;
            }
        }

        public override void release()
        {
            sprite = null;
            base.release();
        }
    }
}
