/*
 * Defines the two outer layers of a hit box description that is saved in binary. HitBoxCellInput
 * is one box: a collider center, a size and a local position. HitBoxControllerData is an asset
 * that holds a character's center, radius, height, weight and head box offset, plus a list of
 * entries, one per action. In each class, readStream reads fields in exactly the order that
 * writeStram writes them, so the two methods must always change together.
 */
using UnityEngine;
using System.Collections.Generic;
using Client;
using Engine.Utility;
using System.IO;

namespace Client {
	[System.Serializable]
	public class HitBoxCellInput : ISerilizedBitStream  {

		public Vector3 boxColliderCenter;
		public Vector3 boxColliderSize;		
		public Vector3 localPosition;

		/// <summary>
		/// Reads three vectors in a fixed order (center, size, local position), the same order that
		/// writeStram uses.
		/// </summary>
		public void readStream(ref BinaryReader bitStream)
		{
			
			BinaryReaderHelp.fillVector(ref bitStream, ref boxColliderCenter);
			BinaryReaderHelp.fillVector(ref bitStream, ref boxColliderSize);
			BinaryReaderHelp.fillVector (ref bitStream, ref localPosition);
		}

		public void writeStram(ref BinaryWriter bitStream)
		{
			
			BinaryWriteHelp.writeVector(ref bitStream, ref boxColliderCenter);
			BinaryWriteHelp.writeVector(ref bitStream, ref boxColliderSize);
			BinaryWriteHelp.writeVector (ref bitStream, ref localPosition);
		}
		
	}



}


namespace Client {

    /// <summary>
    /// Derives from ScriptableObject so it can live as a Unity asset and also be saved to and
    /// loaded from the bit stream.
    /// </summary>
    [System.Serializable]
	public class HitBoxControllerData : ScriptableObject , ISerilizedBitStream {
		
		public string actionName = "";
		public Vector3 center = new Vector3(0, 1, 0);
		
		public float radius = 0.5f;
		public float height = 2;
		public float weight = 1.0f;

        public float headBoxOffect = 0;
		
        /// <summary>
        /// This field has no initializer, so it stays null until readStream assigns it through the
        /// out parameter or a caller sets it.
        /// </summary>
        public List< HitBoxOneActionInput > hitBoxGroupInputList;

        public void readStream(ref BinaryReader bitStream) {
            BinaryReaderHelp.fillString(ref bitStream, ref actionName);
            BinaryReaderHelp.fillVector(ref bitStream, ref center);
            BinaryReaderHelp.fillFloat(ref bitStream, ref radius);
            BinaryReaderHelp.fillFloat(ref bitStream, ref height);
            BinaryReaderHelp.fillFloat(ref bitStream, ref weight);
            BinaryReaderHelp.fillFloat(ref bitStream, ref headBoxOffect);


            // The action list is read last. Each HitBoxOneActionInput then reads its own groups,
            // and each group reads its own cells, so this one call decodes the whole tree.
            BinaryReaderHelp.fillObjectList<HitBoxOneActionInput>(ref bitStream, out hitBoxGroupInputList);
        }

        public void writeStram(ref BinaryWriter bitStream) {
            BinaryWriteHelp.writeString(ref bitStream, ref actionName);
            BinaryWriteHelp.writeVector(ref bitStream, ref center);
            BinaryWriteHelp.writeFloat(ref bitStream, ref radius);
            BinaryWriteHelp.writeFloat(ref bitStream, ref height);
            BinaryWriteHelp.writeFloat(ref bitStream, ref weight);
            BinaryWriteHelp.writeFloat(ref bitStream, ref headBoxOffect);

            BinaryWriteHelp.writeObjectList<HitBoxOneActionInput>(ref bitStream, ref hitBoxGroupInputList);
        }
	}
}
