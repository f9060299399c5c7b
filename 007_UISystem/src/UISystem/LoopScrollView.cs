using System.Collections.Generic;
using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// A recycled list on an NGUI scroll view: of a list of any length it makes only the items that
    /// the panel's view shows, and as the view scrolls it hands the items that leave the view to the
    /// data indices that come in. OnItemCreate runs once for each item made, OnItemInit each time an
    /// item is given a data index (item.dataIndex).
    /// </summary>
    public class LoopScrollView : MonoBehaviour
    {
        public enum ArrangeDirection
        {
            Up_to_Down,
            Down_to_Up,
            Left_to_Right,
            Right_to_Left,
        }

        public delegate void OnItemChange( LoopItemObject item );

        public OnItemChange OnItemInit;
        public OnItemChange OnItemCreate;
        public GameObject itemPrefab;
        /// <summary>
        /// While true, ResetPosition leaves the view where it is (a refreshed list keeps its place).
        /// </summary>
        public bool bolNotResetPos = false;

        private UIWidget m_parent;
        private UIScrollView m_scroll;
        private UIScrollBar m_bar;
        private ArrangeDirection m_direction;
        private Vector2 m_offectSize;
        private Vector3 m_startPos;
        private Vector2 m_startClip;
        private int m_itemCount;
        private bool m_dirty;
        private bool m_moving;
        private Vector3 m_moveTarget;
        private float m_moveSpeed;
        private List<LoopItemObject> m_items = new List<LoopItemObject>();
        private List<LoopItemObject> m_freeItems = new List<LoopItemObject>();

        /// <summary>
        /// item: the prefab of one item (its UIWidget gives the cell size); parent: the widget the
        /// items go under, the first item at its leading edge; scroll: the scroll view whose panel
        /// clips the list; bar: an optional scroll bar that follows the view.
        /// </summary>
        public void InitView( GameObject item, UIWidget parent, UIScrollView scroll, UIScrollBar bar, ArrangeDirection direction )
        {
            itemPrefab = item;
            m_parent = parent;
            m_scroll = scroll;
            m_bar = bar;
            m_direction = direction;
            m_startPos = scroll.transform.localPosition;
            m_startClip = scroll.panel.clipOffset;
            scroll.panel.onClipMove += onClipMove;
        }

        /// <summary>
        /// Shows a list of itemCount entries. Items already made are kept for reuse, or destroyed when
        /// isClearItems is true (new ones are made from itemPrefab). With isRefresh the items in view
        /// are bound at once, else on the next frame.
        /// </summary>
        public void InitData( int itemCount, bool isClearItems, bool isRefresh )
        {
            m_itemCount = itemCount;
            m_freeItems.AddRange( m_items );
            m_items.Clear();
            for ( int i = 0; i < m_freeItems.Count; i++ )
            {
                m_freeItems[i].dataIndex = -1;
                if ( isClearItems )
                {
                    Destroy( m_freeItems[i].widget.gameObject );
                }
                else
                {
                    m_freeItems[i].widget.gameObject.SetActive( false );
                }
            }
            if ( isClearItems )
            {
                m_freeItems.Clear();
            }
            if ( isRefresh )
            {
                refresh( false );
            }
            else
            {
                m_dirty = true;
            }
        }

        /// <summary>
        /// Puts the view back at the start of the list, unless bolNotResetPos is set.
        /// </summary>
        public void ResetPosition()
        {
            m_moving = false;
            if ( !bolNotResetPos && m_scroll != null )
            {
                m_scroll.MoveRelative( m_startPos - m_scroll.transform.localPosition );
                m_scroll.panel.clipOffset = m_startClip;
            }
            refresh( false );
        }

        /// <summary>
        /// Binds the items in view to their data again (after the data changed), now or on the next
        /// frame.
        /// </summary>
        public void refreshCurrentItem( bool isImmRefresh = false )
        {
            if ( isImmRefresh )
            {
                refresh( true );
            }
            else
            {
                m_dirty = true;
            }
        }

        /// <summary>
        /// Scrolls until the scroll view sits at (endPosX, endPosY), strLength units a second.
        /// </summary>
        public void doMovePosWithAction( float endPosX, float endPosY, float strLength )
        {
            m_moveTarget = new Vector3( endPosX, endPosY, m_scroll.transform.localPosition.z );
            m_moveSpeed = strLength;
            m_moving = true;
        }

        /// <summary>
        /// Room added to the parent's size before the first item (e.g. for a header).
        /// </summary>
        public void setParentOffectSize( Vector2 size )
        {
            m_offectSize = size;
            refresh( false );
        }

        public void release()
        {
            if ( m_scroll != null && m_scroll.panel != null )
            {
                m_scroll.panel.onClipMove -= onClipMove;
            }
            m_freeItems.AddRange( m_items );
            for ( int i = 0; i < m_freeItems.Count; i++ )
            {
                Destroy( m_freeItems[i].widget.gameObject );
            }
            m_items.Clear();
            m_freeItems.Clear();
            OnItemInit = null;
            OnItemCreate = null;
            itemPrefab = null;
            m_scroll = null;
            Destroy( this );
        }

        void Update()
        {
            if ( m_moving && m_scroll != null )
            {
                Vector3 pos = m_scroll.transform.localPosition;
                Vector3 next = Vector3.MoveTowards( pos, m_moveTarget, m_moveSpeed * Time.deltaTime );
                m_scroll.MoveRelative( next - pos );
                m_moving = next != m_moveTarget;
            }
            if ( m_dirty )
            {
                refresh( true );
            }
        }

        private void onClipMove( UIPanel panel )
        {
            refresh( false );
        }

        /// <summary>
        /// Local position in the parent of the item for data index i.
        /// </summary>
        private Vector3 itemPosition( int i )
        {
            UIWidget cell = itemPrefab.GetComponent<UIWidget>();
            float halfW = ( m_parent.width + m_offectSize.x ) * 0.5f;
            float halfH = ( m_parent.height + m_offectSize.y ) * 0.5f;
            switch ( m_direction )
            {
                case ArrangeDirection.Up_to_Down:
                    return new Vector3( 0, halfH - cell.height * ( i + 0.5f ), 0 );
                case ArrangeDirection.Down_to_Up:
                    return new Vector3( 0, -halfH + cell.height * ( i + 0.5f ), 0 );
                case ArrangeDirection.Left_to_Right:
                    return new Vector3( -halfW + cell.width * ( i + 0.5f ), 0, 0 );
                default:
                    return new Vector3( halfW - cell.width * ( i + 0.5f ), 0, 0 );
            }
        }

        /// <summary>
        /// Gives the items in view their data indices: items out of view are freed, and each index in
        /// view without an item takes a free one or a new one. With rebind, items that keep their index
        /// are bound again too.
        /// </summary>
        private void refresh( bool rebind )
        {
            if ( itemPrefab == null || m_scroll == null )
            {
                return;
            }
            m_dirty = false;
            UIPanel panel = m_scroll.panel;
            Transform panelTrans = panel.transform;
            Transform parentTrans = m_parent.transform;
            Vector3 p0 = panelTrans.InverseTransformPoint( parentTrans.TransformPoint( itemPosition( 0 ) ) );
            Vector3 step = panelTrans.InverseTransformPoint( parentTrans.TransformPoint( itemPosition( 1 ) ) ) - p0;
            float len = step.magnitude;
            if ( len <= 0 )
            {
                return;
            }
            Vector3 axis = step / len;
            Vector3 center = new Vector3( panel.baseClipRegion.x + panel.clipOffset.x, panel.baseClipRegion.y + panel.clipOffset.y, p0.z );
            float half = Mathf.Abs( axis.x ) * panel.baseClipRegion.z * 0.5f + Mathf.Abs( axis.y ) * panel.baseClipRegion.w * 0.5f;
            // Item i's centre lies at a0 + i * len along the axis from the view's centre; it is in view
            // when that is within half + len / 2.
            float a0 = Vector3.Dot( p0 - center, axis );
            int first = System.Math.Max( 0, Mathf.FloorToInt( ( -half - len * 0.5f - a0 ) / len + 0.0001f ) + 1 );
            int last = System.Math.Min( m_itemCount - 1, Mathf.CeilToInt( ( half + len * 0.5f - a0 ) / len - 0.0001f ) - 1 );

            for ( int i = m_items.Count - 1; i >= 0; i-- )
            {
                LoopItemObject item = m_items[i];
                if ( item.dataIndex < first || item.dataIndex > last )
                {
                    m_items.RemoveAt( i );
                    item.dataIndex = -1;
                    item.widget.gameObject.SetActive( false );
                    m_freeItems.Add( item );
                }
            }
            for ( int index = first; index <= last; index++ )
            {
                LoopItemObject item = m_items.Find( x => x.dataIndex == index );
                if ( item != null )
                {
                    if ( rebind && OnItemInit != null )
                    {
                        OnItemInit( item );
                    }
                    continue;
                }
                item = takeItem();
                item.dataIndex = index;
                item.widget.transform.localPosition = itemPosition( index );
                item.widget.gameObject.SetActive( true );
                m_items.Add( item );
                if ( OnItemInit != null )
                {
                    OnItemInit( item );
                }
            }

            if ( m_bar != null )
            {
                float scrolled = len * 0.5f - half - a0;
                float range = m_itemCount * len - half * 2;
                m_bar.value = range > 0 ? Mathf.Clamp01( scrolled / range ) : 0;
            }
        }

        private LoopItemObject takeItem()
        {
            if ( m_freeItems.Count > 0 )
            {
                LoopItemObject free = m_freeItems[m_freeItems.Count - 1];
                m_freeItems.RemoveAt( m_freeItems.Count - 1 );
                return free;
            }
            GameObject go = GameObject.Instantiate( itemPrefab ) as GameObject;
            go.name = itemPrefab.name;
            Transform t = go.transform;
            t.parent = m_parent.transform;
            t.localRotation = itemPrefab.transform.localRotation;
            t.localScale = itemPrefab.transform.localScale;
            go.SetActive( true );
            LoopItemObject item = new LoopItemObject();
            item.widget = go.GetComponent<UIWidget>();
            if ( OnItemCreate != null )
            {
                OnItemCreate( item );
            }
            return item;
        }
    }
}
