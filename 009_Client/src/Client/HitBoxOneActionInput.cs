/*
 * Holds the hit box groups of one named action. readStream reads the name, then replaces the group
 * list through its out parameter; writeStram writes the same two items in that order.
 */
using UnityEngine;
using System.Collections.Generic;
using Client;
using Engine.Utility;
using System.IO;

namespace Client {
    [System.Serializable]
    public class HitBoxOneActionInput : ISerilizedBitStream {

        public string actionName = "";

        public List<HitBoxGroupInput> hitBoxGroupInputList = new List<HitBoxGroupInput>();

        public void readStream(ref BinaryReader bitStream) {

            BinaryReaderHelp.fillString(ref bitStream, ref actionName);
            BinaryReaderHelp.fillObjectList<HitBoxGroupInput>(ref bitStream, out hitBoxGroupInputList);
        }

        public void writeStram(ref BinaryWriter bitStream) {
            BinaryWriteHelp.writeString(ref bitStream, ref actionName);
            BinaryWriteHelp.writeObjectList<HitBoxGroupInput>(ref bitStream, ref hitBoxGroupInputList);
        }

    }
}
