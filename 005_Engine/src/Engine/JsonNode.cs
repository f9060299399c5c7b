using System;
using System.Globalization;
using System.Text;

namespace Engine
{
    /// <summary>
    /// One JSON value with the name it has in its parent object. Leaves keep their text in Value;
    /// JsonObject and JsonArray hold children.
    /// </summary>
    public class JsonNode
    {
        public string m_Name = "";
        public JsonValueType m_eType = JsonValueType.JsonValueType_Null;
        string m_strValue = null;

        public JsonNode(string strName = "")
        {
            m_Name = strName;
        }

        public JsonNode(string strName, JsonValueType eType, string strValue)
        {
            m_Name = strName;
            m_eType = eType;
            m_strValue = strValue;
        }

        public string Value
        {
            get { return m_strValue; }
        }

        /// <summary>
        /// A leaf has no children, so looking a name up on it gives null.
        /// </summary>
        public virtual JsonNode this[string strName]
        {
            get { return null; }
            set { }
        }

        public static explicit operator string(JsonNode node)
        {
            return node == null ? null : node.m_strValue;
        }

        /// <summary>
        /// A missing node or a value that is not a whole number reads as 0.
        /// </summary>
        public static explicit operator Int32(JsonNode node)
        {
            int n = 0;
            if (node != null && node.m_strValue != null)
            {
                int.TryParse(node.m_strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
            }
            return n;
        }

        public static implicit operator JsonNode(string strValue)
        {
            return new JsonNode("", JsonValueType.JsonValueType_String, strValue);
        }

        public virtual void Write(StringBuilder sb, int nIndent)
        {
            switch (m_eType)
            {
                case JsonValueType.JsonValueType_Null:
                    sb.Append("null");
                    break;
                case JsonValueType.JsonValueType_String:
                    WriteString(sb, m_strValue);
                    break;
                default:
                    sb.Append(m_strValue);
                    break;
            }
        }

        public static void WriteString(StringBuilder sb, string str)
        {
            sb.Append('"');
            foreach (char c in str ?? "")
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
