/*
 * Wraps an NGUI UIScrollBar so its value can be read and set through the DisplayObject layer. bind
 * rejects a null object or one lacking UIScrollBar, and value needs a successful bind.
 */
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    public class ScrollBar : DisplayObject
    {
        private UIScrollBar _bar;

        public ScrollBar()
        {
        }

        protected override void bind(GameObject gameObject)
        {
            if (gameObject == null)
            {
                DeBugLogger.LogError("创建{0} 绑定 GameObject 对象为空", this.GetType().FullName);
                return;
            }
            _bar = gameObject.GetComponent<UIScrollBar>();
            if (_bar == null)
            {
                DeBugLogger.LogError("{0}不含UIScrollBar组件,不能绑定", gameObject.name);
                return;
            }
            base.bind(gameObject);
        }

        public float value
        {
            get { return _bar.value ; }
            set { _bar.value = value; }
        }


        public override void release()
        {
            // Dropping the component reference before base.release means value can no longer reach
            // the bar.
            _bar = null;
            base.release();
        }
    }

}
