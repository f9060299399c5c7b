using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// A list container inside a scroll view that can bring one of its children to the middle of the
    /// view: setting centeredIndex (or centeredObject) scrolls the view so that child sits at its
    /// centre.
    /// </summary>
    public class CenterOnChild : DisplayObject
    {
        private int _centeredIndex = -1;

        public CenterOnChild()
        {
        }

        /// <summary>
        /// The index of the centred child among this object's children, -1 for none.
        /// </summary>
        public int centeredIndex
        {
            get { return _centeredIndex; }
            set
            {
                Transform parent = gameObject.transform;
                if ( value < 0 || value >= parent.childCount )
                {
                    return;
                }
                _centeredIndex = value;
                center( parent.GetChild( value ) );
            }
        }

        /// <summary>
        /// The centred child; setting an object that is not a child of this one does nothing.
        /// </summary>
        public DisplayObject centeredObject
        {
            get
            {
                if ( _centeredIndex < 0 || _centeredIndex >= gameObject.transform.childCount )
                {
                    return null;
                }
                return Create( gameObject.transform.GetChild( _centeredIndex ).gameObject );
            }
            set
            {
                Transform parent = gameObject.transform;
                for ( int i = 0; value != null && i < parent.childCount; i++ )
                {
                    if ( parent.GetChild( i ).gameObject == value.gameObject )
                    {
                        centeredIndex = i;
                        return;
                    }
                }
            }
        }

        private void center( Transform child )
        {
            UIScrollView scroll = null;
            for ( Transform t = gameObject.transform; t != null && scroll == null; t = t.parent )
            {
                scroll = t.GetComponent<UIScrollView>();
            }
            if ( scroll == null || scroll.panel == null )
            {
                return;
            }
            UIPanel panel = scroll.panel;
            Vector3 childPos = panel.transform.InverseTransformPoint( child.position );
            Vector2 viewCenter = new Vector2( panel.baseClipRegion.x, panel.baseClipRegion.y ) + panel.clipOffset;
            scroll.MoveRelative( new Vector3( viewCenter.x - childPos.x, viewCenter.y - childPos.y, 0 ) );
        }
    }
}
