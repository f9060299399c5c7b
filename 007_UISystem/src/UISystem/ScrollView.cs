/*
 * Connects an NGUI drag area to a LoopScrollView that recycles item instances loaded from a
 * prefab, and turns its item callbacks into OnCreateItem and OnItemInit events. Calls must go
 * bind, then Init, which starts an asynchronous prefab load. loadPrefabFinish then builds or
 * reuses the LoopScrollView and sets loadCom. A setData call made before that point only stores
 * the count, which loadPrefabFinish replays. The other pass-through members need the
 * LoopScrollView to exist already.
 */
using System;
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    public class ScrollView : DisplayObject
    {
        public const string OnCreateItem = "OnCreateItem";
        public const string OnItemInit = "OnItemInit";

        private bool loadCom = false;
        private int m_itemCount = 0;

        private UIWidget m_view;
        private UIDragScrollView m_viewDrag;
        private BoxCollider m_viewBox;
        private LoopScrollView m_LoopScrollView;

        public ScrollView()
        {
        }

        /// <summary>
        /// All three components must be present on the same GameObject. The BoxCollider is kept
        /// because Init resizes it.
        /// </summary>
        protected override void bind(GameObject gameObject)
        {
            m_view = gameObject.GetComponent<UIWidget>();
            if (m_view == null)
            {
                DeBugLogger.LogError("{0}没有m_view组件,不能绑定", this.GetType().FullName);
                return;
            }
            m_viewDrag = gameObject.GetComponent<UIDragScrollView>();
            if (m_viewDrag == null)
            {
                DeBugLogger.LogError("{0}没有UIDragScrollView组件,不能绑定", this.GetType().FullName);
                return;
            }
            m_viewBox = gameObject.GetComponent<BoxCollider>();
            if (m_viewBox == null)
            {
                DeBugLogger.LogError("{0}没有BoxCollider组件,不能绑定", this.GetType().FullName);
                return;
            }
            base.bind(gameObject);
        }

        /// <summary>
        /// arrangeDirection must be the exact name of a LoopScrollView.ArrangeDirection member,
        /// since loadPrefabFinish passes it to Enum.Parse, which throws otherwise.
        /// </summary>
        public void Init(DisplayObject scrollView, DisplayObject parent, DisplayObject scrollBar, string itemPrefabName, string arrangeDirection = "Left_to_Right")
        {
            if (scrollView == null || parent == null)
            {
                DeBugLogger.LogError("scroll,parent不能为空", this.GetType().FullName);
                return;
            }
            UIScrollView scroll = scrollView.gameObject.GetComponent<UIScrollView>();
            if (scroll == null)
            {
                DeBugLogger.LogError("scrollView找不到UIScrollView组件");
                return;
            }
            var viewSize = scroll.panel.GetViewSize();
            // Sizes the drag collider to the scroll panel's view, so that a 400 by 300 view gives
            // a 400 by 300 box covering the visible area.
            m_viewBox.size = new Vector3(viewSize.x, viewSize.y);

            UIWidget widget = parent.gameObject.GetComponent<UIWidget>();
            if (widget == null)
            {
                DeBugLogger.LogError("parent找不到UIWidget组件");
                return;
            }
            // Init's arguments travel to loadPrefabFinish in this array, and their order fixes the
            // indexes 0 to 4 read there.
            object[] lo = {itemPrefabName,scrollBar,widget,scroll,arrangeDirection };
            U3DPrefasLoad.Instance.Load(itemPrefabName, loadPrefabFinish, lo);
        }

        /// <summary>
        /// Runs when the prefab load completes, with the loaded object and the array from Init. A
        /// prefab lacking UIWidget or BoxCollider stops here and leaves loadCom false, so later
        /// setData calls keep only buffering.
        /// </summary>
        void loadPrefabFinish(GameObject go,object param = null)
        {
            object[] loArray = param as object[];
            string itemPrefabName = loArray[0].ToString();
            DisplayObject scrollBar = loArray[1] as DisplayObject;
            UIWidget widget = loArray[2] as UIWidget;
            UIScrollView scroll = loArray[3] as UIScrollView;
            string arrangeDirection = loArray[4].ToString();     

            GameObject item = go;
            UIWidget item_widget = item.GetComponent<UIWidget>();
            if (item_widget == null)
            {
                DeBugLogger.LogError("{0}预置对象必须有{1}组件", itemPrefabName, "UIWidget");
                return;
            }

            BoxCollider item_box = item.GetComponent<BoxCollider>();
            if (item_box == null)
            {
                DeBugLogger.LogError("{0}预置对象必须有{1}组件", itemPrefabName, "BoxCollider");
                return;
            }

            UIScrollBar uiscroll = null;
            if (scrollBar != null)
            {
                uiscroll = scrollBar.gameObject.GetComponent<UIScrollBar>();
            }


            LoopScrollView.ArrangeDirection ad = (LoopScrollView.ArrangeDirection)Enum.Parse(typeof(LoopScrollView.ArrangeDirection), arrangeDirection);
            // An existing LoopScrollView on this GameObject is reused rather than adding a second
            // one.
            m_LoopScrollView = gameObject.GetComponent<LoopScrollView>();
            if (m_LoopScrollView == null)
            {
                m_LoopScrollView = gameObject.AddComponent<LoopScrollView>();
            }
            m_LoopScrollView.InitView(item, widget, scroll, uiscroll, ad);
            m_LoopScrollView.OnItemInit = onItemInit;
            m_LoopScrollView.OnItemCreate = onItemCreate;
            loadCom = true;
            // A count stored by an earlier setData is applied now. A stored zero is not replayed.
            if (m_itemCount != 0)
            {
                this.setData(m_itemCount);
            }
        }

        public void setItemPrefab(string itemPrefabName)
        {
            GameObject item = U3DPrefasLoad.Instance.Load(itemPrefabName);
            if (item.GetComponent<UIWidget>() == null)
            {
                DeBugLogger.LogError("{0}预置对象必须有{1}组件", itemPrefabName, "UIWidget");
                return;
            }

            m_LoopScrollView.itemPrefab = item;
        }

        /// <summary>
        /// Before the prefab has loaded, setData(20) only records 20. Afterwards it reinitialises
        /// the loop view with the count and calls ResetPosition.
        /// </summary>
        public void setData(int itemCount)
        {
            if (loadCom == false)
            {
                m_itemCount = itemCount;
                return;
            }
            m_LoopScrollView.InitData(itemCount, false, true);
            m_LoopScrollView.ResetPosition();
        }

        public void refreshCurreentItem(bool isImmRefresh = false)
        {
            m_LoopScrollView.refreshCurrentItem(isImmRefresh);
        }

        public bool bolNotResetPos
        {
            get { return m_LoopScrollView.bolNotResetPos; }
            set { m_LoopScrollView.bolNotResetPos = value; }
        }

        public void ResetPosition()
        {
            m_LoopScrollView.ResetPosition();
        }

        public void movePosWithAction(float endPosX,float endPosY,float strLength)
        {
            m_LoopScrollView.doMovePosWithAction(endPosX, endPosY, strLength);
        }

        /// <summary>
        /// Listeners get an object[] holding the data index and the DisplayObject that UIManager
        /// holds for the item's widget, so they can fill the recycled item for that index.
        /// </summary>
        void onItemInit(LoopItemObject item)
        {
            DisplayObject d = UIManager.Instance.getDisplayObject(item.widget.gameObject);
            object result = new object[] { item.dataIndex, d };
            this.dispatchEventWith(OnItemInit, result);
        }

        /// <summary>
        /// Wraps a newly created item in a fresh DisplayObject and hands it to OnCreateItem
        /// listeners.
        /// </summary>
        void onItemCreate(LoopItemObject item)
        {
            DisplayObject d = DisplayObject.Create(item.widget.gameObject);            
            this.dispatchEventWith(OnCreateItem,d);
        }

        public void cleanData()
        {
            setData(0);
        }

        /// <summary>
        /// Asks the loader to free callbacks tied to this object, then releases the LoopScrollView
        /// if it exists, before the base release.
        /// </summary>
        public override void release()
        {
            U3DPrefasLoad.Instance.freeCallBack(this);
            m_view = null;
            m_viewDrag = null;
            m_viewBox = null;
            if (m_LoopScrollView != null)
            {
                m_LoopScrollView.release();
            }
            m_LoopScrollView = null;
            base.release();
        }
    }
}
