/*
 * Holds two lists, userId as longs and victoryPoint as ints, followed by three int scalars:
 * result, battleStartTime and battleDuration. The lists are fixed references that are filled in
 * place on deserialization. The scalars follow the usual rule: 0 is omitted when writing and
 * assumed when the field is absent.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpOverMsg")]
    public class PvpOverMsg : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Nothing here makes userId and victoryPoint the same length, so code that reads them side
        /// by side by index must check both counts.
        /// </summary>
        private readonly System.Collections.Generic.List<long> _userId = new System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"userId")]
        public System.Collections.Generic.List<long> userId
        {
            get { return _userId; }
        }
  
        private readonly System.Collections.Generic.List<int> _victoryPoint = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"victoryPoint")]
        public System.Collections.Generic.List<int> victoryPoint
        {
            get { return _victoryPoint; }
        }
  
        private int _result;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// battleStartTime and battleDuration are plain 32-bit ints written as varints. Each value
        /// from 0 to 127 takes one byte after its tag, and 128 takes two.
        /// </summary>
        private int _battleStartTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleStartTime
        {
            get { return _battleStartTime; }
            set { _battleStartTime = value; }
        }
        private int _battleDuration;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleDuration
        {
            get { return _battleDuration; }
            set { _battleDuration = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
