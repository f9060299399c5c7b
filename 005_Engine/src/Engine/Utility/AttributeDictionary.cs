/*
 * Stores named values of a few fixed types as text plus a type tag, and reads each back only as
 * the type it was stored as. AddAttribute wraps a value in a new DataContainer through the
 * matching Serialize method and files it under its name. GetData hands the container back, and the
 * caller unpacks it with the To method for the expected type, which returns false on a tag
 * mismatch and leaves the out value at its default. Vectors, quaternions and matrices are parsed
 * back from their Unity text form by splitting on commas.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Engine.Utility
{
    #region 类DataContainer
    /// <summary>
    /// Holds one value as text in m_strValue with its kind in m_eDataType; a new container has an
    /// empty string and DataType_null, so every To method returns false on it.
    /// </summary>
    public class DataContainer
    {
        public EDataType GetDataType()
        {
            return m_eDataType;
        }
        #region 序列化
        /// <summary>
        /// Each Serialize method overwrites both the text and the tag, so a container holds only
        /// the last value written; all of them return true. Numbers are written and read back with
        /// the current culture's format.
        /// </summary>
        public bool SerializeInt(int value)
        {
            m_strValue = value.ToString();
            m_eDataType = EDataType.DataType_Int;
            return true;
        }

        public bool SerializeFloat(float value)
        {
            m_strValue = value.ToString();
            m_eDataType = EDataType.DataType_Float;
            return true;
        }

        public bool SerializeString(ref string value)
        {
            m_strValue = value.ToString();
            m_eDataType = EDataType.DataType_String;
            return true;
        }

        public bool SerializeVector3(ref Vector3 value)
        {
            // G9 keeps nine significant digits per component, enough to recover a float exactly;
            // the text takes Unity's bracketed, comma-separated form, e.g. (1, 2.5, -3), which
            // ParseVector expects.
            m_strValue = value.ToString("G9");
            m_eDataType = EDataType.DataType_Vector3;
            return true;
        }

        public bool SerializeQuaternion(ref Quaternion value)
        {
            m_strValue = value.ToString("G9");
            m_eDataType = EDataType.DataType_Quaternion;
            return true;
        }

        public bool SerializeMaxtrix4x4(ref Matrix4x4 value)
        {
            m_strValue = value.ToString();
            // Unity writes a matrix as tab-separated elements with one row per line; turning tabs
            // and newlines into commas leaves one comma-separated list that ParseMatrix4x4 reads
            // as sixteen numbers row by row.
            m_strValue = m_strValue.Replace("\t", ",");
            m_strValue = m_strValue.Replace("\n", ",");
            m_eDataType = EDataType.DataType_Matrix4x4;
            return true;
        }
        #endregion
        #region 反序列化
        public bool ToInt(out int value)
        {
            value = 0;

            // GetTypeValue derives the expected tag from the out value's runtime type, here Int32,
            // so this succeeds only for a container last filled by SerializeInt.
            if (m_eDataType == this.GetTypeValue<System.Int32>(value))
            {
                value = int.Parse(m_strValue);
                return true;
            }
            else
                return false;
        }

        public bool ToFloat(out float value)
        {
            value = 0f;

            if (m_eDataType == this.GetTypeValue<System.Single>(value))
            {
                value = float.Parse(m_strValue);
                return true;
            }
            else
                return false;
        }

        public bool ToStr(out string value)
        {
            value = "";

            // value is set to an empty string first so GetType can be called on it and yields
            // String.
            if (m_eDataType == this.GetTypeValue<System.String>(value))
            {
                value = m_strValue;
                return true;
            }
            else
                return false;
        }

        public bool ToVector3(out Vector3 value)
        {
            value = new Vector3();

            if (m_eDataType == this.GetTypeValue<UnityEngine.Vector3>(value))
            {
                ParseVector(ref m_strValue, out value);
                return true;
            }
            else
                return false;
        }

        public bool ToQuaternion(out Quaternion value)
        {
            value = new Quaternion();

            if (m_eDataType == this.GetTypeValue<UnityEngine.Quaternion>(value))
            {
                ParseQuaternion(ref m_strValue, out value);
                return true;
            }
            else
                return false;
        }

        public bool ToMaxtrix4x4(out Matrix4x4 value)
        {
            value = new Matrix4x4();

            if (m_eDataType == this.GetTypeValue<UnityEngine.Matrix4x4>(value))
            {
                ParseMatrix4x4(ref m_strValue, out value);
                return true;
            }
            else
                return false;
        }

        private void ParseVector(ref string strValue, out Vector3 value)
        {
            value = new Vector3();
            List<string> strSplitLst;
            StringUtility.SplitString(ref strValue, ",", out strSplitLst);

            // The opening bracket stays attached to the first component and the closing one to the
            // last, so both are stripped before parsing.
            strSplitLst[0] = strSplitLst[0].Replace("(", "");
            strSplitLst[2] = strSplitLst[2].Replace(")", "");

            value.Set(float.Parse(strSplitLst[0]), float.Parse(strSplitLst[1]), float.Parse(strSplitLst[2]));

            strSplitLst.Clear();
        }

        private void ParseQuaternion(ref string strValue, out Quaternion value)
        {
            value = new Quaternion();
            List<string> strSplitLst;
            StringUtility.SplitString(ref strValue, ",", out strSplitLst);

            strSplitLst[0] = strSplitLst[0].Replace("(", "");
            // Same as ParseVector but with four components, so the closing bracket is on the
            // fourth piece.
            strSplitLst[3] = strSplitLst[3].Replace(")", "");

            value.Set(float.Parse(strSplitLst[0]), float.Parse(strSplitLst[1]), float.Parse(strSplitLst[2]), float.Parse(strSplitLst[3]));

            strSplitLst.Clear();
        }

        private void ParseMatrix4x4(ref string strValue, out Matrix4x4 value)
        {
            value = new Matrix4x4();
            List<string> strSplitLst;
            StringUtility.SplitString(ref strValue, ",", out strSplitLst);

            // Pieces 0-3 fill row 0 (m00..m03), 4-7 row 1, 8-11 row 2 and 12-15 row 3, matching
            // the row order of the serialized text.
            value.m00 = float.Parse(strSplitLst[0]);
            value.m01 = float.Parse(strSplitLst[1]);
            value.m02 = float.Parse(strSplitLst[2]);
            value.m03 = float.Parse(strSplitLst[3]);

            value.m10 = float.Parse(strSplitLst[4]);
            value.m11 = float.Parse(strSplitLst[5]);
            value.m12 = float.Parse(strSplitLst[6]);
            value.m13 = float.Parse(strSplitLst[7]);

            value.m20 = float.Parse(strSplitLst[8]);
            value.m21 = float.Parse(strSplitLst[9]);
            value.m22 = float.Parse(strSplitLst[10]);
            value.m23 = float.Parse(strSplitLst[11]);

            value.m30 = float.Parse(strSplitLst[12]);
            value.m31 = float.Parse(strSplitLst[13]);
            value.m32 = float.Parse(strSplitLst[14]);
            value.m33 = float.Parse(strSplitLst[15]);

            strSplitLst.Clear();
        }
        #endregion

        #region 成员
        private string m_strValue = "";
        private EDataType m_eDataType = EDataType.DataType_null;
        #endregion

        /// <summary>
        /// Maps a value's runtime type to its tag by comparing full type names; any type not listed
        /// gives DataType_null.
        /// </summary>
        private EDataType GetTypeValue<T>(T value)
        {
            string str = value.GetType().ToString();

            EDataType eType = EDataType.DataType_null;
            if (str == typeof(System.Int32).ToString())
            {
                eType = EDataType.DataType_Int;
            }
            else if (str == typeof(System.Single).ToString())
            {
                eType = EDataType.DataType_Float;
            }
            else if (str == typeof(System.String).ToString())
            {
                eType = EDataType.DataType_String;
            }
            else if (str == typeof(UnityEngine.Vector3).ToString())
            {
                eType = EDataType.DataType_Vector3;
            }
            else if (str == typeof(UnityEngine.Quaternion).ToString())
            {
                eType = EDataType.DataType_Quaternion;
            }
            else if (str == typeof(UnityEngine.Matrix4x4).ToString())
            {
                eType = EDataType.DataType_Matrix4x4;
            }
            return eType;
        }
    }
    #endregion

    #region 属性字典
    /// <summary>
    /// Maps attribute names to DataContainers; each name holds one value.
    /// </summary>
    public class AttributeDictionary
    {
        public int Count()
        {
            return m_Data.Count;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the name is already present, so each name can
        /// be added once; a null name throws ArgumentNullException. The same holds for every
        /// overload.
        /// </summary>
        public void AddAttribute(string strAttrName, int value)
        {
            DataContainer data = new DataContainer();
            data.SerializeInt(value);
            m_Data.Add(strAttrName, data);
        }

        public void AddAttribute(string strAttrName, float value)
        {
            DataContainer data = new DataContainer();
            data.SerializeFloat((float)value);
            m_Data.Add(strAttrName, data);
        }

        public void AddAttribute(string strAttrName, string value)
        {
            DataContainer data = new DataContainer();
            data.SerializeString(ref value);
            m_Data.Add(strAttrName, data);
        }

        public void AddAttribute(string strAttrName,ref Vector3 value)
        {
            DataContainer data = new DataContainer();
            data.SerializeVector3(ref value);
            m_Data.Add(strAttrName, data);
        }

        public void AddAttribute(string strAttrName, ref Quaternion value)
        {
            DataContainer data = new DataContainer();
            data.SerializeQuaternion(ref value);
            m_Data.Add(strAttrName, data);
        }

        public void AddAttribute(string strAttrName, ref Matrix4x4 value)
        {
            DataContainer data = new DataContainer();
            data.SerializeMaxtrix4x4(ref value);
            m_Data.Add(strAttrName, data);
        }

        /// <summary>
        /// An empty name returns a fresh container tagged DataType_null. Otherwise TryGetValue
        /// overwrites data, so an unknown name yields null rather than an empty container, and
        /// callers must check before calling a To method.
        /// </summary>
        public void GetData(string strAttrName, out DataContainer data)
        {
            data = new DataContainer();

            if (strAttrName == "")
            {
                return;
            }
            else 
                m_Data.TryGetValue(strAttrName, out data);
        }

        Dictionary<string, DataContainer> m_Data = new Dictionary<string, DataContainer>();
    }
    #endregion
}
