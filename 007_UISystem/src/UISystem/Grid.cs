/*
 * Wraps a GameObject carrying NGUI's UIGrid so scripts can read and set its layout by name:
 * arrangement and sorting as enum-name strings, cell width and height, child count, and
 * repositioning. Binding is refused without a UIGrid, leaving the wrapper unbound and
 * unregistered. release drops the UIGrid reference before the shared DisplayObject cleanup.
 */
using System;
using UnityEngine;
using UISystem;

namespace UISystem
{
    public class Grid : DisplayObject
    {
        public Grid()
        {

        }

        /// <summary>
        /// Strings for the arrangement and sorting setters; they work only while they match
        /// UIGrid.Arrangement and UIGrid.Sorting member names, since the setters parse by name.
        /// </summary>
        public const string Arrangement_Horizontal = "Horizontal";
        public const string Arrangement_Vertical = "Vertical";
        public const string Arrangement_CellSnap = "CellSnap";
        public const string Sorting_None = "None";
        public const string Sorting_Alphabetic = "Alphabetic";
        public const string Sorting_Horizontal = "Horizontal";
        public const string Sorting_Vertical = "Vertical";
        public const string Sorting_Custom = "Custom";
        private UIGrid _grid;
        /// <summary>
        /// 绑定一个游戏对象
        /// </summary>
        /// <param name="gameObject"></param>
        protected override void bind( GameObject gameObject )
        {
            if ( gameObject == null )
            {
                Engine.Utility.DeBugLogger.LogError( "创建{0} 绑定 GameObject 对象为空", this.GetType().FullName );
                return;
            }
            // The UIGrid check runs before base.bind, so a refused node gets no registration and
            // no EVENT_UI_START.
            this._grid = gameObject.GetComponent<UIGrid>();
            if ( this._grid == null )
            {
                Engine.Utility.DeBugLogger.LogError( "{0}不含UIGrid组件,不能绑定", gameObject.name );
                return;
            }
            base.bind( gameObject );
        }
        /// <summary>
        /// Arrangement
        /// </summary>
        public string arrangement
        {
            get
            {
                // Enum.GetName returns null when the value has no named member.
                string name = Enum.GetName( typeof( UIGrid.Arrangement ), this._grid.arrangement );
                return name;
            }
            set
            {
                // Enum.Parse is case-sensitive and throws on an unknown name; "Vertical" sets
                // UIGrid.Arrangement.Vertical.
                UIGrid.Arrangement arrangement = ( UIGrid.Arrangement )( int )Enum.Parse( typeof( UIGrid.Arrangement ), value );
                this._grid.arrangement = arrangement;
            }
        }


        /// <summary>
        /// Width of the cell the grid uses to place its children.
        /// </summary>
        public float cellWidth
        {
            get
            {
                return this._grid.cellWidth;
            }
            set
            {
                this._grid.cellWidth = value;
            }
        }

        /// <summary>
        /// Height of the cell the grid uses to place its children.
        /// </summary>
        public float cellHeight
        {
            get
            {
                return this._grid.cellHeight;
            }
            set
            {
                this._grid.cellHeight = value;
            }
        }

        /// <summary>
        /// Sorting
        /// </summary>
        public string sorting
        {
            get
            {
                string name = Enum.GetName( typeof( UIGrid.Sorting ), this._grid.sorting );
                return name;
            }
            set
            {
                UIGrid.Sorting sorting = ( UIGrid.Sorting )( int )Enum.Parse( typeof( UIGrid.Sorting ), value );
                this._grid.sorting = sorting;
            }
        }

        /// <summary>
        /// 子节点个数
        /// </summary>
        public int childCount
        {
            get
            {
                // Counts what UIGrid.GetChildList returns rather than transform.childCount.
                return _grid.GetChildList().Count;
            }
        }

        /// <summary>
        /// 重定位排列
        /// </summary>
        public void Reposition()
        {
            // A disabled UIGrid is enabled first so the immediate Reposition call runs on an
            // active component.
            if ( !_grid.enabled )
            {
                _grid.enabled = true;
            }
            _grid.Reposition();
        }
        /// <summary>
        /// 清空游戏对象
        /// </summary>
        public override void release()
        {
            _grid = null;
            base.release();
        }
    }
}
