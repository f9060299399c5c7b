/*
 * Wraps one bool, result, as protobuf field 1. Because the default is false, false is never
 * written, so a receiver cannot tell a sent false from a missing field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleConnectResultMsg")]
    public class BattleConnectResultMsg : global::ProtoBuf.IExtensible
    {

        private bool _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Holds wire fields that this contract has no member for, so they survive a
        /// read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
