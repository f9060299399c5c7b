/*
 * Binds the UI root and orders depths when a top-level window is added. Only Widget objects may be
 * added. On adding, depth offsets are taken from other Widgets of the same widgetType in
 * UIManager's list. A new window therefore stacks above earlier windows of its type, for both its
 * UIWidgets and its UIPanels.
 */
using System.Collections.Generic;
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    public class Stage : DisplayObject
    {
        public const int TipLayerMinDepth = 1000000;
        public const int UILayerMinDepth = 500000;
        public UIRoot root;

        public Stage()
        {
        }

        public void bindRoot(UIRoot root)
        {

            this.bind(root.gameObject);
        }

        protected override void bind(GameObject gameObject)
        {
            root = gameObject.GetComponent<UIRoot>();
            if (root == null)
            {
                DeBugLogger.LogError("{0}不能绑定非UIRoot对象", this.ToString());
                return;
            }
            root.transform.localPosition = new Vector3(1000, 1000, 1000);
            // The stage is its own owner, and addChild likewise makes each added Widget its own
            // owner after the base add.
            this.owner = this;
            base.bind(gameObject);
        }

        public override void addChild(DisplayObject dis)
        {
            Widget w = (dis as Widget);
            if (w == null)
            {
                DeBugLogger.LogError("{0}不能添加非Widget子类对象为子节点", this.ToString());
                return;
            }
            base.addChild(dis);
            w.owner = w;
            return;
        }

        /// <summary>
        /// Every UIWidget under the new window is raised by the highest UIWidget depth among other
        /// same-type windows. If that maximum is 25, child depths 1 and 2 become 26 and 27.
        /// </summary>
        protected override void changeWidgetOnAddChild(DisplayObject dis)
        {
            Widget w = dis as Widget;
            List<DisplayObject> wlist = UIManager.Instance.displayObjectList;
            List<Widget> wsameList = new List<Widget>();
            int depth = 0;
            for (int i = 0, imax = wlist.Count; i < imax; i++)
            {
                Widget tw = wlist[i] as Widget;
                if (tw != null)
                {
                    if (tw != w && tw.widgetType == w.widgetType)
                    {
                        int newdepth = findWidgetMaxDepth(tw.gameObject);
                        if (newdepth > depth)
                        {
                            depth = newdepth;
                        }
                        wsameList.Add(tw);
                    }
                }
            }
            UIWidget[] wgs = w.gameObject.GetComponentsInChildren<UIWidget>();
            for (int i = 0, imax = wgs.Length; i < imax; i++)
            {
                wgs[i].depth = wgs[i].depth + depth;//加上原本的depth，这样就可以跟随窗体改变层级
            }
        }

        /// <summary>
        /// Returns the highest UIWidget depth under go, or 0 when none is deeper than 0.
        /// </summary>
        int findWidgetMaxDepth(GameObject go)
        {
            int depth = 0;
            UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>();
            for (int i = 0, imax = widgets.Length; i < imax; i++)
            {
                if (widgets[i].depth > depth)
                {
                    depth = widgets[i].depth;
                }
            }
            return depth;
        }

        protected override void changePanelOnAddChild(DisplayObject dis)
        {
            Widget w = dis as Widget;
            List<DisplayObject> wlist = UIManager.Instance.displayObjectList;
            int depth = 0;
            // The panel offset starts at widgetType times 1000 plus 10000 and is raised to the
            // highest panel depth of any other same-type window. Type 2 starts at 12000; if
            // another window has a panel at 12005, a panel of depth 3 becomes 12008.
            depth = (int)w.widgetType * 1000 + 10000;//重新计算
            for (int i = 0, imax = wlist.Count; i < imax; i++)
            {
                Widget tw = wlist[i] as Widget;
                
                if (tw != null)
                {
                    if(tw!=w&&tw.widgetType == w.widgetType)
                    {
                        int newdepth = getMaxPanelDepth(tw.gameObject);
                        if (newdepth > depth)
                        {
                            depth = newdepth;
                        }
                    }
                }
            }

            UIPanel[] _panels = dis.gameObject.GetComponentsInChildren<UIPanel>();
            for (int i = 0, imax = _panels.Length; i < imax; i++)
            {
                UIPanel _panel = _panels[i];
                // Adds the offset on top of each panel's own depth, so the window keeps its
                // internal panel order.
                _panel.depth += depth;
            }
        }

        /// <summary>
        /// Same scan as findWidgetMaxDepth, but over UIPanels.
        /// </summary>
        private int getMaxPanelDepth(GameObject go)
        {            
            UIPanel[] _panels = go.GetComponentsInChildren<UIPanel>();
            int depth = 0;
            for (int i = 0, imax = _panels.Length; i < imax; i++)
            {
                UIPanel _panel = _panels[i];
                if(_panel.depth > depth)
                {
                    depth = _panel.depth;
                }
            }
            return depth;
        }
    }
}
