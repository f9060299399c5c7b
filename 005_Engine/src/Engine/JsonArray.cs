/*
 * A JSON array node whose items keep the order they were added in, are read by index, and are
 * written between brackets.
 */
using System.Collections.Generic;
using System.Text;

namespace Engine
{
    public class JsonArray : JsonNode
    {
        List<JsonNode> m_lstItem = new List<JsonNode>();

        public JsonArray(string strName)
            : base(strName)
        {
            m_eType = JsonValueType.JsonValueType_Array;
        }

        public int Count
        {
            get { return m_lstItem.Count; }
        }

        public JsonNode this[int nIndex]
        {
            // An index outside 0..Count-1 throws, as List does.
            get { return m_lstItem[nIndex]; }
        }

        public void Add(JsonNode node)
        {
            m_lstItem.Add(node);
        }

        public override void Write(StringBuilder sb, int nIndent)
        {
            sb.Append('[');
            for (int i = 0; i < m_lstItem.Count; ++i)
            {
                // The array adds no line breaks of its own: two items write as [a, b], and none as
                // [].
                if (i > 0)
                    sb.Append(", ");
                // Each child gets one more indent level, so an object inside the array indents its
                // members one level deeper.
                m_lstItem[i].Write(sb, nIndent + 1);
            }
            sb.Append(']');
        }
    }
}
