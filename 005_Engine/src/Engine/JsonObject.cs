using System.Collections.Generic;
using System.Text;

namespace Engine
{
    /// <summary>
    /// A JSON object whose members keep the order they were read or set in, so they can be walked
    /// by index as well as looked up by name.
    /// </summary>
    public class JsonObject : JsonNode
    {
        List<JsonNode> m_lstChild = new List<JsonNode>();

        public JsonObject(string strName)
            : base(strName)
        {
            m_eType = JsonValueType.JsonValueType_Object;
        }

        public int Count
        {
            get { return m_lstChild.Count; }
        }

        public JsonNode this[int nIndex]
        {
            get { return m_lstChild[nIndex]; }
        }

        /// <summary>
        /// Getting a missing name gives null. Setting a name already present replaces that member
        /// in its place; the stored node takes the member's name.
        /// </summary>
        public override JsonNode this[string strName]
        {
            get
            {
                int i = IndexOf(strName);
                return i < 0 ? null : m_lstChild[i];
            }
            set
            {
                JsonNode node = value ?? new JsonNode();
                node.m_Name = strName;
                int i = IndexOf(strName);
                if (i < 0)
                    m_lstChild.Add(node);
                else
                    m_lstChild[i] = node;
            }
        }

        int IndexOf(string strName)
        {
            for (int i = 0; i < m_lstChild.Count; ++i)
            {
                if (m_lstChild[i].m_Name == strName)
                    return i;
            }
            return -1;
        }

        public override void Write(StringBuilder sb, int nIndent)
        {
            sb.Append('{');
            for (int i = 0; i < m_lstChild.Count; ++i)
            {
                sb.Append(i == 0 ? "\n" : ",\n").Append(' ', (nIndent + 1) * 2);
                WriteString(sb, m_lstChild[i].m_Name);
                sb.Append(": ");
                m_lstChild[i].Write(sb, nIndent + 1);
            }
            if (m_lstChild.Count > 0)
                sb.Append('\n').Append(' ', nIndent * 2);
            sb.Append('}');
        }
    }
}
