/*
 * Reads values from a BinaryReader into ref or out targets, in the layout that BinaryWriteHelp
 * writes. Single values are read directly, and arrays and lists start with an Int32 count. Vector3
 * is three floats x, y, z, and Color is four floats a, r, g, b. For lists of ISerilizedBitStream
 * types, a count is read and each new object reads its own data through readStream.
 * SceneConfigTerrain loads its chunk list this way.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Engine.Utility
{
    public class BinaryReaderHelp
    {
        #region readSingle
        public static void fillint32(ref BinaryReader bitStream, ref int pfillInt)
        {
            pfillInt = bitStream.ReadInt32();
        }

        public static void fillBoll(ref BinaryReader bitStream, ref bool pfillString)
        {
            pfillString = bitStream.ReadBoolean();
        }

        public static void fillFloat(ref BinaryReader bitStream, ref float pfillfloat)
        {
            pfillfloat = bitStream.ReadSingle();
        }
        
        public static void fillDouble(ref BinaryReader bitStream, ref double pfillDouble)
        {
            pfillDouble = bitStream.ReadDouble();
        }
        
        public static void fillString(ref BinaryReader bitStream, ref string pfillString)
        {
            if (string.IsNullOrEmpty(pfillString)) {
                pfillString="";
            }
            pfillString = bitStream.ReadString();
        }
        
        /// <summary>
        /// The channel order is a, r, g, b, matching writeColor; reading in r, g, b, a order would
        /// shift every channel.
        /// </summary>
        public static void fillColor(ref BinaryReader bitStream, ref Color pfillValue)
        {
            pfillValue.a = bitStream.ReadSingle();
            pfillValue.r = bitStream.ReadSingle();
            pfillValue.g = bitStream.ReadSingle();
            pfillValue.b = bitStream.ReadSingle();
        }

        /// <summary>
        /// Reads pcharCount characters using the reader's encoding; near the end of the stream the
        /// array can be shorter.
        /// </summary>
        public static void fillCharArr(ref BinaryReader bitStream, ref char[] pfillValue, int pcharCount)
        {
            pfillValue = bitStream.ReadChars(pcharCount);
        }
        #endregion

        #region readList
        /// <summary>
        /// Each array reader replaces the target with a new array sized by the leading count. A
        /// count of 0 gives an empty array, and a negative count makes the allocation throw
        /// OverflowException.
        /// </summary>
        public static void fillint32Arr (ref BinaryReader bitStream, ref int[] pfillValue)
        {
            int intCou=bitStream.ReadInt32();
            pfillValue=new int[intCou];
            for (int i=0; i<intCou; i++) {
                int fillInt=bitStream.ReadInt32();
                pfillValue[i]=fillInt;
            }
        }

        public static void fillFloatArr (ref BinaryReader bitStream, ref float[] pfillValue)
        {
            int intCou=bitStream.ReadInt32();
            pfillValue=new float[intCou];
            for (int i=0; i<intCou; i++) {
                float fillInt=bitStream.ReadSingle();
                pfillValue[i]=fillInt;
            }
        }

        public static void fillBollArr (ref BinaryReader bitStream, ref bool[] pfillValue)
        {
            int intCou=bitStream.ReadInt32();
            pfillValue=new bool[intCou];
            for (int i=0; i<intCou; i++) {
                bool fillInt=bitStream.ReadBoolean();
                pfillValue[i]=fillInt;
            }
        }

        /// <summary>
        /// Each string is read with its length prefix, as BinaryWriter.Write(string) stores it.
        /// </summary>
        public static void fillStringArr (ref BinaryReader bitStream, ref string[] pfillValue)
        {
            int intCou=bitStream.ReadInt32();
            pfillValue=new  string[intCou];
            for (int i=0; i<intCou; i++) {
                string fillInt=bitStream.ReadString();
                pfillValue[i]=fillInt;
            }
        }

        /// <summary>
        /// The list readers append and do not clear; a null list is created first. Example: a list
        /// holding 2 strings, read with a stream count of 3, ends with 5.
        /// </summary>
        public static void fillStringList(ref BinaryReader bitStream, ref List<string> pfillValue)
        {
            if (null == pfillValue) {
                pfillValue = new List<string>();
            }
            int dataCount = bitStream.ReadInt32();
            for (int i=0; i<dataCount; i++) {
                string value = bitStream.ReadString();
                pfillValue.Add(value);
            }
        }

        public static void fillint32List(ref BinaryReader bitStream, ref List<int> pfillValue)
        {
            if (null == pfillValue) {
                pfillValue = new List<int>();
            }
            int dataCount = bitStream.ReadInt32();
            for (int i=0; i<dataCount; i++) {
                int value = bitStream.ReadInt32();
                pfillValue.Add(value);
            }
        }
        
        public static void fillFloatList(ref BinaryReader bitStream, ref List<float> pfillValue)
        {
            if (null == pfillValue) {
                pfillValue = new List<float>();
            }
            int dataCount = bitStream.ReadInt32();
            for (int i=0; i<dataCount; i++) {
                float value = bitStream.ReadSingle();
                pfillValue.Add(value);
            }
        }
        
        public static void fillBollList(ref BinaryReader bitStream, ref List<bool> pfillValue)
        {
            if (null == pfillValue) {
                pfillValue = new List<bool>();
            }
            int dataCount = bitStream.ReadInt32();
            for (int i=0; i<dataCount; i++) {
                bool value = bitStream.ReadBoolean();
                pfillValue.Add(value);
            }
        }
        #endregion

        #region readVector
        /// <summary>
        /// Reads 12 bytes, x then y then z, into the fields of the passed vector.
        /// </summary>
        public static void fillVector(ref BinaryReader bitStream, ref Vector3 pfillVector)
        {
            pfillVector.x = bitStream.ReadSingle();
            pfillVector.y = bitStream.ReadSingle();
            pfillVector.z = bitStream.ReadSingle();
        }
        
        /// <summary>
        /// Follows the same count-prefixed, append-only rule as the other list readers, with 12
        /// bytes per element.
        /// </summary>
        public static void fillListVector(ref BinaryReader bitStream, ref List<Vector3> pfillVector)
        {
            if (null == pfillVector) {
                pfillVector=new List<Vector3>();
            }
            int dataCount = bitStream.ReadInt32();
            for (int i=0; i<dataCount; i++) {
                Vector3 value=new Vector3();
                value.x = bitStream.ReadSingle();
                value.y = bitStream.ReadSingle();
                value.z = bitStream.ReadSingle();
                pfillVector.Add(value);
            }
        }
        #endregion

        #region readStructList
        public static void fillObject<R>(ref BinaryReader bitStream, out R pOvh) where R : ISerilizedBitStream, new()
        {
            // For a class, default(R) is null, so a fresh R is created. For a struct the null test
            // is false, and the data is read into the zeroed default value.
            pOvh = default(R);
            if (null == pOvh) {
                pOvh = new R();
            }
            pOvh.readStream(ref bitStream);
        }

        public static void fillObjectList<R>(ref BinaryReader bitStream, out List<R> pOvh) where R : ISerilizedBitStream, new()
        {
            // Always starts a new list, unlike the primitive list readers, which append. Example:
            // two TerrainChunkNode records with indexes 0 and -1 take 4 + 20 + 4 = 28 bytes.
            pOvh = new List<R>();
            int dataCount = bitStream.ReadInt32();
            for (int i=0; i<dataCount; i++) {
                R value = default(R);
                if (null == value) {
                    value = new R();
                }
                fillObject(ref bitStream, out value);
                pOvh.Add(value);
            }
        }
        #endregion
    }
}
