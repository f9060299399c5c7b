using System.Collections.Generic;
using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// Registry of the live display objects. DisplayObject.bind adds each wrapper and release removes
    /// it, so a GameObject can be mapped back to the wrappers made for it.
    /// </summary>
    public class UIManager
    {
        private static UIManager _instance;
        public static UIManager Instance
        {
            get
            {
                if ( _instance == null )
                {
                    _instance = new UIManager();
                }
                return _instance;
            }
        }

        private List<DisplayObject> _displayObjectList = new List<DisplayObject>();

        public List<DisplayObject> displayObjectList
        {
            get { return _displayObjectList; }
        }

        public void addDisplayObject( DisplayObject dis )
        {
            if ( dis != null && !_displayObjectList.Contains( dis ) )
            {
                _displayObjectList.Add( dis );
            }
        }

        public void removeDisplayObject( DisplayObject dis )
        {
            _displayObjectList.Remove( dis );
        }

        /// <summary>
        /// The first wrapper registered for go, or null.
        /// </summary>
        public DisplayObject getDisplayObject( GameObject go )
        {
            List<DisplayObject> list = getDisplayObjects( go );
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Every wrapper registered for go (one per wrapper type asked for through getChild).
        /// </summary>
        public List<DisplayObject> getDisplayObjects( GameObject go )
        {
            List<DisplayObject> result = new List<DisplayObject>();
            if ( go == null )
            {
                return result;
            }
            for ( int i = 0; i < _displayObjectList.Count; i++ )
            {
                if ( ReferenceEquals( _displayObjectList[i].gameObject, go ) )
                {
                    result.Add( _displayObjectList[i] );
                }
            }
            return result;
        }

        /// <summary>
        /// Drops the wrappers whose GameObject has been destroyed.
        /// </summary>
        public void cleanNullDisplayObject()
        {
            _displayObjectList.RemoveAll( d => d.gameObject == null );
        }

        /// <summary>
        /// The camera under the UI root, which draws the interface; null without a UI root.
        /// </summary>
        public Camera GetUICamera()
        {
            UIRoot root = NGUITools.GetUIRoot();
            return root == null ? null : root.GetComponentInChildren<Camera>();
        }
    }
}
