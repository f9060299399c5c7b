/*
 * Writes values to a BinaryWriter in the layout BinaryReaderHelp reads back. Single values are
 * written as they are, and arrays and lists as an Int32 count followed by the elements. Vector3 is
 * written as x, y, z, and Color as a, r, g, b. A null array or list is written as count 0, so it
 * reads back as an empty collection rather than null. The ref parameters are only read and never
 * assigned.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Engine.Utility
{
    public class BinaryWriteHelp
    {
        #region writeSingle
        /// <summary>
        /// Each single-value writer forwards to the matching BinaryWriter.Write overload: an Int32
        /// takes 4 bytes, a bool 1, a float 4 and a double 8.
        /// </summary>
        public static void writeint32(ref BinaryWriter bitStream,ref int pwriteInt)
        {
            bitStream.Write(pwriteInt);
        }

        public static void writeBoll(ref BinaryWriter bitStream, ref bool pfillString)
        {
            bitStream.Write(pfillString);
        }

        public static void writeFloat(ref BinaryWriter bitStream, ref float pwritefloat)
        {
            bitStream.Write(pwritefloat);
        }
        
        public static void writeDouble(ref BinaryWriter bitStream, ref double pwriteDouble)
        {
            bitStream.Write(pwriteDouble);
        }
        
        /// <summary>
        /// BinaryWriter stores the string with a length prefix; a null string throws
        /// ArgumentNullException.
        /// </summary>
        public static void writeString(ref BinaryWriter bitStream, ref string pwriteString)
        {
            bitStream.Write(pwriteString);
        }
        
        /// <summary>
        /// The a, r, g, b order has to stay in step with fillColor.
        /// </summary>
        public static void writeColor(ref BinaryWriter bitStream, ref Color pfillValue)
        {
            bitStream.Write(pfillValue.a);
            bitStream.Write(pfillValue.r);
            bitStream.Write(pfillValue.g);
            bitStream.Write(pfillValue.b);
        }
        #endregion

        #region writeList
        public static void writeint32Arr (ref BinaryWriter bitStream, ref int[] pwriteValue)
        {
            // A null array writes the same 4 bytes as an empty one.
            if (null == pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int esLen=pwriteValue.Length;
            bitStream.Write(esLen);
            for (int i=0; i<esLen; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }

        public static void writeFloatArr (ref BinaryWriter bitStream, ref float[] pwriteValue)
        {
            if (null == pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int esLen=pwriteValue.Length;
            bitStream.Write(esLen);
            for (int i=0; i<esLen; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }

        public static void writeBollArr (ref BinaryWriter bitStream, ref bool[] pwriteValue)
        {
            if (null == pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int esLen=pwriteValue.Length;
            bitStream.Write(esLen);
            for (int i=0; i<esLen; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }

        /// <summary>
        /// A null element throws ArgumentNullException; by then the count and the earlier strings
        /// are already in the stream.
        /// </summary>
        public static void writeStringArr (ref BinaryWriter bitStream, ref string[] pwriteValue)
        {
            if (null == pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int esLen=pwriteValue.Length;
            bitStream.Write(esLen);
            for (int i=0; i<esLen; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }

        /// <summary>
        /// Writes Count first, so a list of 3 ints takes 4 + 12 = 16 bytes.
        /// </summary>
        public static void writeint32List(ref BinaryWriter bitStream, ref List<int> pwriteValue)
        {
            if (null==pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int dataCount = pwriteValue.Count;
            bitStream.Write(dataCount);
            for (int i=0; i<dataCount; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }

        public static void writeFloatList(ref BinaryWriter bitStream, ref List<float> pwriteValue)
        {
            if (null==pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int dataCount = pwriteValue.Count;
            bitStream.Write(dataCount);
            for (int i=0; i<dataCount; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }

        /// <summary>
        /// Each bool is one byte, so [true, false] is written as 4 + 2 = 6 bytes.
        /// </summary>
        public static void writeBollList(ref BinaryWriter bitStream, ref List<bool> pwriteValue)
        {
            if (null==pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int dataCount = pwriteValue.Count;
            bitStream.Write(dataCount);
            for (int i=0; i<dataCount; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }
        
        public static void writeStringList(ref BinaryWriter bitStream, ref List<string> pwriteValue)
        {
            if (null==pwriteValue) {
                bitStream.Write(0);
                return;
            }
            int dataCount = pwriteValue.Count;
            bitStream.Write(dataCount);
            for (int i=0; i<dataCount; i++) {
                bitStream.Write(pwriteValue[i]);
            }
        }
        #endregion

        #region writeVector

        /// <summary>
        /// Writes 12 bytes, x then y then z, the order fillVector reads them in.
        /// </summary>
        public static void writeVector(ref BinaryWriter bitStream, ref Vector3 pfillVector)
        {
            bitStream.Write(pfillVector.x);
            bitStream.Write(pfillVector.y);
            bitStream.Write(pfillVector.z);
        }

        public static void writeListVector(ref BinaryWriter bitStream, ref List<Vector3> pfillVector)
        {
            if (null == pfillVector) {
                bitStream.Write(0);
                return;
            }
            int dataCount=pfillVector.Count;
            bitStream.Write(dataCount);
            for (int i=0; i<dataCount; i++) {
                // The element is copied to a local because a list indexer cannot be passed by ref.
                Vector3 v3Data=pfillVector[i];
                writeVector(ref bitStream, ref v3Data);
            }
        }
        #endregion

        #region writeStruct
        public static void writeObject<R>(ref BinaryWriter bitStream, ref R pOvh) where R : ISerilizedBitStream, new()
        {
            // The object writes its own record; a null reference-type object throws
            // NullReferenceException.
            pOvh.writeStram(ref bitStream);
        }

        /// <summary>
        /// Writes the count first, then each object's record in list order, which is the shape
        /// fillObjectList reads. A null list writes only a 0 count.
        /// </summary>
        public static void writeObjectList<R>(ref BinaryWriter bitStream, ref List<R> pOvh) where R : ISerilizedBitStream, new()
        {
            if (null == pOvh) {
                bitStream.Write(0);
                return;
            }
            int listCou = pOvh.Count;
            bitStream.Write(listCou);
            for (int i=0; i<listCou; i++) {
                R value=pOvh[i];
                writeObject<R>(ref bitStream, ref value);
            }
        }
        #endregion
    }
}
