/*
 * Lays items out in a grid on top of LoopScrollView by making each recycled entry a whole row of
 * items that scrolls top to bottom. After bind and Init, the prefab loads asynchronously.
 * loadPrefabFinish works out the column count from the parent and item widths, builds an inactive
 * template row and hands it to the LoopScrollView. setData turns the item count into a row count,
 * and onItemInit maps each row and column back to a flat data index, hiding cells past the end.
 * Counts and offset sizes set before loading finishes are stored and applied once it does.
 */
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    public class ScrollViewGrid : DisplayObject
    {
        public const string OnItemInit = "OnItemInit";
        public const string OnCreateItem = "OnCreateItem";

        private bool loadCom = false;
        private int m_itemCount = 0;

        /// <summary>
        /// Holds an offset size given to setParentOffectSize before the LoopScrollView exists.
        /// loadPrefabFinish applies it.
        /// </summary>
        private Vector2 _OffectSize = new Vector2();

        private UIWidget m_view;
        private UIDragScrollView m_viewDrag;
        private BoxCollider m_viewBox;
        private LoopScrollView m_LoopScrollView;
        /// <summary>
        /// _col is the number of columns per row, and itemCount is the real item total, which can
        /// be lower than rows times columns.
        /// </summary>
        private int _col;
        private int itemCount;
        /// <summary>
        /// True from building the template row until the first setData after loading, which passes
        /// it to InitData and then clears it.
        /// </summary>
        private bool _initItem = false;
        

        public ScrollViewGrid()
        {
        }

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
        /// Needs bind to have stored the BoxCollider, which is resized to the scroll panel's view.
        /// The prefab then loads asynchronously, and the arguments ride along in the array in the
        /// fixed order loadPrefabFinish reads.
        /// </summary>
        public void Init(DisplayObject scrollView, DisplayObject parent, DisplayObject scrollBar, string itemPrefabName,string arrangeDirection="Left_to_Right")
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
            m_viewBox.size = new Vector3(viewSize.x, viewSize.y);

            UIWidget widget = parent.gameObject.GetComponent<UIWidget>();
            if (widget == null)
            {
                DeBugLogger.LogError("parent找不到UIWidget组件");
                return;
            }
            object[] lo = {itemPrefabName,scrollBar,widget,scroll,arrangeDirection};

            U3DPrefasLoad.Instance.Load(itemPrefabName, loadPrefabFinish, lo);
        }

        private void loadPrefabFinish(GameObject _go, object param = null)
        {
            GameObject item = _go;

            object[] loArray = param as object[];
            string itemPrefabName = loArray[0].ToString();
            DisplayObject scrollBar = loArray[1] as DisplayObject;
            UIWidget widget = loArray[2] as UIWidget;
            UIScrollView scroll = loArray[3] as UIScrollView;
            string arrangeDirection = loArray[4].ToString();     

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

            // Integer division gives the number of whole items that fit across the parent, so a
            // 500 wide parent and 120 wide items give 4 columns.
            _col = widget.width / item_widget.width;

            // Builds the row template under this GameObject, as tall as one item and exactly _col
            // items wide, so 4 times 120 gives 480.
            GameObject go = NGUITools.AddChild(gameObject);
            UIWidget w = go.AddComponent<UIWidget>();

            go.name = "ItemList";
            w.height = item_widget.height;
            w.width = item_widget.width * _col;

            // Centre of the first cell relative to the row's centre. With a 480 row and 120 items
            // it is -240 + 60 = -180, and the loop puts cells at -180, -60, 60 and 180.
            float posX =  w.width*-0.5f + item_widget.width*0.5f;

            for (int i = 0, imax = _col; i < imax; i++)
            {
                GameObject newItem = U3DPrefasLoad.Instance.addChild(go, item);
                // Each cell gets a UIDragScrollView so that dragging on a cell drives the scroll
                // view too.
                newItem.AddComponent<UIDragScrollView>();
                newItem.transform.localPosition = new Vector3(posX + item_widget.width * i, 0);
            }
            // The template row stays inactive and is passed to InitView as the item object.
            go.SetActive(false);
            _initItem = true;

            UIScrollBar uiscroll = scrollBar == null ? null : scrollBar.gameObject.GetComponent<UIScrollBar>();
            m_LoopScrollView = gameObject.GetComponent<LoopScrollView>();
            if (m_LoopScrollView == null)
            {
                m_LoopScrollView = gameObject.AddComponent<LoopScrollView>();
            }
            m_LoopScrollView.InitView(go, widget, scroll, uiscroll, LoopScrollView.ArrangeDirection.Up_to_Down);
            m_LoopScrollView.OnItemInit = onItemInit;
            m_LoopScrollView.OnItemCreate = onItemCreate;
            loadCom = true;
            if (m_itemCount != 0)
            {
                this.setData(m_itemCount);
            }

            this.setParentOffectSize(_OffectSize.x, _OffectSize.y);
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
        /// Rows needed are the count divided by _col, rounded up, so 10 items in 4 columns give 3
        /// rows. Before loading finishes, only the count is stored.
        /// </summary>
        public void setData(int itemCount)
        {
            if (loadCom == false)
            {
                m_itemCount = itemCount;
                return;
            }
            this.itemCount = itemCount;
            int c = Mathf.CeilToInt((float)itemCount / (float)_col);
            m_LoopScrollView.InitData(c,_initItem, true);
            m_LoopScrollView.ResetPosition();
            if (_initItem)
            {
                // This runs only for the first fill after loading, after which the flag is cleared
                // so later setData calls skip it.
                UIManager.Instance.cleanNullDisplayObject();    
                _initItem = false;
            }
        }

        /// <summary>
        /// Forwards to the LoopScrollView when it exists, otherwise stores the size for
        /// loadPrefabFinish to apply.
        /// </summary>
        public void setParentOffectSize(float width,float height)
        {
            if (m_LoopScrollView == null)
            {
                _OffectSize = new Vector2(width, height);
                return;
            }

            m_LoopScrollView.setParentOffectSize(new Vector2(width,height));
        }

        public void ResetPosition()
        {
            m_LoopScrollView.ResetPosition();
        }

        public void movePosWithAction(float endPosX, float endPosY, float strLength)
        {
            m_LoopScrollView.doMovePosWithAction(endPosX, endPosY, strLength);
        }

        /// <summary>
        /// A new row yields one DisplayObject per cell, and each is announced separately to
        /// OnCreateItem listeners.
        /// </summary>
        void onItemCreate(LoopItemObject item)
        {
            for (int i = 0, imax = item.widget.transform.childCount; i < imax; i++)
            {
                Transform t = item.widget.transform.GetChild(i);
                DisplayObject d = DisplayObject.Create(t.gameObject);
                U3DPrefasLoad.Instance.setInstantiatePrefabValue(d.gameObject, d.gameObject.name);
                this.dispatchEventWith(OnCreateItem, d);
            }
        }

        void onItemInit(LoopItemObject item)
        {
            for (int i = 0, imax = item.widget.transform.childCount; i < imax; i++)
            {
                // The flat index is row times columns plus column, so row 2, column 1 with 4
                // columns gives 9. With 10 items, indexes 10 and 11 in that row are hidden.
                int dataIndex = item.dataIndex * _col + i;                
                Transform t = item.widget.transform.GetChild(i);
                if (dataIndex < this.itemCount)
                {
                    // Cells are reactivated when a row is reused for a range that fills them
                    // again.
                    if (!t.gameObject.activeSelf)
                    {
                        t.gameObject.SetActive(true);
                    }
                    DisplayObject d = UIManager.Instance.getDisplayObject(t.gameObject);
                    U3DPrefasLoad.Instance.setInstantiatePrefabValue(d.gameObject, d.gameObject.name);

                    object result = new object[] { dataIndex, d };
                    this.dispatchEventWith(OnItemInit, result);
                }
                else
                {
                    if (t.gameObject.activeSelf)
                    {
                        t.gameObject.SetActive(false);
                    }
                }
            }
        }

        public void cleanData()
        {
            setData(0);
        }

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
