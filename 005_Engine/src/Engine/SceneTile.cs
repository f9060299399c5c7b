/*
 * Square scene tile, 16 units wide on the XZ plane, placed by its integer grid index.
 */
using UnityEngine;
using LitJson;
using Dest.Math;

namespace Engine
{
    class SceneTile
    {
        private Vector2 m_PosIndex = Vector2.zero;
        private Rectangle3 m_Rect;
        public Rectangle3 rect
        {
            get { return m_Rect; }
            set { m_Rect = value; }
        }
        public SceneTile(int x, int y)
        {
            m_PosIndex.x = x;
            m_PosIndex.y = y;

            float tileSizeHalf = 8;
            // For x=2, y=3 the centre is (40, 0, 56), and the half size of 8 covers x 32 to 48 and
            // z 48 to 64.
            rect = new Rectangle3(new Vector3((x + 0.5f) * 16, 0f, (y + 0.5f) * 16), Vector3.right, Vector3.forward, new Vector2(tileSizeHalf, tileSizeHalf));
        }
    }
}
