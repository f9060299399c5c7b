using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Engine.Utility
{
    public class StringUtility
    {
        /// <summary>
        /// Splits a resource name such as "Character/hero_001/hero_001_body.rs" into its folder
        /// ("Character/hero_001", no trailing '/'), file name ("hero_001_body.rs"), name without
        /// extension ("hero_001_body") and extension ("rs", no dot). Both '/' and '\' separate
        /// folders.
        /// </summary>
        public static void ParseFileName(ref string strFullName, out string strPath, out string strFileName, out string strMainName, out string strExt)
        {
            string strName = strFullName == null ? "" : strFullName.Replace('\\', '/');
            int nSlash = strName.LastIndexOf('/');
            strPath = nSlash < 0 ? "" : strName.Substring(0, nSlash);
            strFileName = strName.Substring(nSlash + 1);
            int nDot = strFileName.LastIndexOf('.');
            strMainName = nDot < 0 ? strFileName : strFileName.Substring(0, nDot);
            strExt = nDot < 0 ? "" : strFileName.Substring(nDot + 1);
        }

        /// <summary>
        /// Reads "x,y,z" (brackets and spaces allowed, as Vector3.ToString writes). An empty,
        /// "null" or short text gives zero.
        /// </summary>
        public static Vector3 ParseVector3(ref string strValue)
        {
            float[] f = ParseFloats(strValue, 3);
            return f == null ? Vector3.zero : new Vector3(f[0], f[1], f[2]);
        }

        /// <summary>
        /// Reads "x,y,z,w"; an empty, "null" or short text gives the identity rotation.
        /// </summary>
        public static Quaternion ParseQuaternion(ref string strValue)
        {
            float[] f = ParseFloats(strValue, 4);
            return f == null ? new Quaternion(0, 0, 0, 1) : new Quaternion(f[0], f[1], f[2], f[3]);
        }

        public static string ToString(Vector3 v)
        {
            return string.Join(",", Str(v.x), Str(v.y), Str(v.z));
        }

        public static string ToString(Quaternion q)
        {
            return string.Join(",", Str(q.x), Str(q.y), Str(q.z), Str(q.w));
        }

        /// <summary>
        /// Splits on the separator and trims each part; empty parts are kept so positions hold.
        /// </summary>
        public static void SplitString(ref string strValue, string strSeparator, out List<string> lstResult)
        {
            lstResult = new List<string>();
            if (string.IsNullOrEmpty(strValue))
                return;
            string[] parts = strValue.Split(new string[] { strSeparator }, System.StringSplitOptions.None);
            for (int i = 0; i < parts.Length; ++i)
            {
                lstResult.Add(parts[i].Trim());
            }
        }

        static string Str(float f)
        {
            return f.ToString("R", CultureInfo.InvariantCulture);
        }

        static float[] ParseFloats(string strValue, int nCount)
        {
            if (string.IsNullOrEmpty(strValue) || strValue == "null")
                return null;
            string[] parts = strValue.Trim('(', ')', ' ').Split(',');
            if (parts.Length < nCount)
                return null;
            float[] f = new float[nCount];
            for (int i = 0; i < nCount; ++i)
            {
                if (!float.TryParse(parts[i].Trim(' ', '(', ')'), NumberStyles.Float, CultureInfo.InvariantCulture, out f[i]))
                    return null;
            }
            return f;
        }
    }
}
