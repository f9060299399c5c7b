using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// One recycled item of a LoopScrollView: its widget and the index of the data it shows.
    /// </summary>
    public class LoopItemObject
    {
        public UIWidget widget;
        public int dataIndex = -1;
    }
}
