/*
 * Parses JSON text into JsonNode trees and writes a JsonObject tree back to a file. ParseJson
 * drives ReadValue, which threads one position through ref int i: each reader consumes what it
 * matched and leaves i just past it, and Peek and Expect skip whitespace first. Any malformed
 * input throws a FormatException (or a conversion exception) from deep in the recursion, and only
 * ParseJson catches it, turning it into a logged null. Numbers and booleans keep their source text
 * along with a type tag.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    /// <summary>
    /// Reads and writes the engine's JSON descriptors. The document's top level is an object; its
    /// members keep their file order.
    /// </summary>
    public class RareJson
    {
        /// <summary>
        /// Returns null, after logging, when the text is not one well-formed JSON object.
        /// </summary>
        public static JsonNode ParseJson(string strText)
        {
            // An empty or null text returns null with no log entry, unlike every other failure.
            if (string.IsNullOrEmpty(strText))
                return null;
            try
            {
                int nPos = 0;
                // The root is first read as any value; the checks below reject trailing text such
                // as {} x and a root that is an array or a scalar.
                JsonNode root = ReadValue(strText, ref nPos, "");
                SkipSpace(strText, ref nPos);
                if (nPos != strText.Length || !(root is JsonObject))
                    throw new FormatException("not one JSON object");
                return root;
            }
            catch (Exception e)
            {
                DeBugLogger.LogError("RareJson.ParseJson: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads a descriptor saved by the editor: a name that is not a file path is looked up
        /// under Application.dataPath/Res/actxml/, where RenderobjDesc.SaveToFile writes it.
        /// </summary>
        public static JsonNode ParseJsonEditorFile(string strFileName)
        {
            string strPath = strFileName;
            // A name that exists as given, absolute or relative to the current directory, is read
            // directly; only otherwise is the editor folder tried.
            if (!File.Exists(strPath))
                strPath = Application.dataPath + "/Res/actxml/" + strFileName;
            if (!File.Exists(strPath))
            {
                DeBugLogger.LogError("RareJson: {0} 不存在", strFileName);
                return null;
            }
            return ParseJson(File.ReadAllText(strPath, Encoding.UTF8));
        }

        public static void Serialize(JsonObject json, string strFilePath, bool bCreateDir)
        {
            string strDir = Path.GetDirectoryName(strFilePath);
            // A bare file name has an empty directory and is skipped here. Without bCreateDir, a
            // missing folder makes WriteAllText throw, and nothing here catches it.
            if (bCreateDir && !string.IsNullOrEmpty(strDir))
                Directory.CreateDirectory(strDir);
            StringBuilder sb = new StringBuilder();
            json.Write(sb, 0);
            sb.Append('\n');
            // UTF8Encoding(false) writes no byte order mark.
            File.WriteAllText(strFilePath, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Reads one value starting at i and leaves i just past it. strName becomes the node's
        /// name: the member key inside an object, and empty for array elements and the root.
        /// </summary>
        static JsonNode ReadValue(string s, ref int i, string strName)
        {
            SkipSpace(s, ref i);
            if (i >= s.Length)
                throw new FormatException("unexpected end");
            char c = s[i];
            if (c == '{')
            {
                JsonObject obj = new JsonObject(strName);
                ++i;
                if (Peek(s, ref i) == '}') { ++i; return obj; }
                while (true)
                {
                    SkipSpace(s, ref i);
                    // Keys must be quoted. A trailing comma also fails here: in {"a":1,}
                    // ReadString finds '}'.
                    string strKey = ReadString(s, ref i);
                    Expect(s, ref i, ':');
                    obj[strKey] = ReadValue(s, ref i, strKey);
                    if (Peek(s, ref i) == ',') { ++i; continue; }
                    Expect(s, ref i, '}');
                    return obj;
                }
            }
            if (c == '[')
            {
                JsonArray arr = new JsonArray(strName);
                ++i;
                if (Peek(s, ref i) == ']') { ++i; return arr; }
                while (true)
                {
                    // In [1,] this call meets ']', which ends the word scan at once; the empty
                    // word fails to parse and throws.
                    arr.Add(ReadValue(s, ref i, ""));
                    if (Peek(s, ref i) == ',') { ++i; continue; }
                    Expect(s, ref i, ']');
                    return arr;
                }
            }
            if (c == '"')
                return new JsonNode(strName, JsonValueType.JsonValueType_String, ReadString(s, ref i));
            int nStart = i;
            // Anything that is not an object, array or string is read as a bare word ending at the
            // next delimiter or space; in [true,12] the first word stops at ',' and gives true.
            while (i < s.Length && "{}[],:\" \t\r\n".IndexOf(s[i]) < 0)
                ++i;
            string strWord = s.Substring(nStart, i - nStart);
            if (strWord == "null")
                return new JsonNode(strName);
            if (strWord == "true" || strWord == "false")
                return new JsonNode(strName, JsonValueType.JsonValueType_Bool, strWord);
            double d;
            if (!double.TryParse(strWord, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
                throw new FormatException("bad value '" + strWord + "' at " + nStart);
            // The type comes from the text, not from d: 12 and -7 are Int, while 12.0 and 1e3 are
            // Double.
            bool bInt = strWord.IndexOfAny(new char[] { '.', 'e', 'E' }) < 0;
            return new JsonNode(strName, bInt ? JsonValueType.JsonValueType_Int : JsonValueType.JsonValueType_Double, strWord);
        }

        static string ReadString(string s, ref int i)
        {
            if (i >= s.Length || s[i] != '"')
                throw new FormatException("string expected at " + i);
            StringBuilder sb = new StringBuilder();
            for (++i; i < s.Length; ++i)
            {
                char c = s[i];
                if (c == '"') { ++i; return sb.ToString(); }
                if (c != '\\') { sb.Append(c); continue; }
                // A backslash as the last character leaves the loop and ends in the
                // unterminated-string error.
                if (++i >= s.Length)
                    break;
                switch (s[i])
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        sb.Append((char)Convert.ToInt32(s.Substring(i + 1, 4), 16));
                        // This leaves i on the last hex digit; the loop's ++i then steps past it.
                        i += 4;
                        break;
                    // Any other escaped character stands for itself, which covers \", \\ and \/.
                    default: sb.Append(s[i]); break;
                }
            }
            throw new FormatException("unterminated string");
        }

        static char Peek(string s, ref int i)
        {
            SkipSpace(s, ref i);
            // '\0' marks the end of input, so Expect reports a missing bracket there.
            return i < s.Length ? s[i] : '\0';
        }

        static void Expect(string s, ref int i, char c)
        {
            if (Peek(s, ref i) != c)
                throw new FormatException("'" + c + "' expected at " + i);
            ++i;
        }

        static void SkipSpace(string s, ref int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i]))
                ++i;
        }
    }
}
