/*
 * Defines a protobuf-net message that pairs a dropped item's pvp id with the pvp id of the one who
 * got it. The two values are int properties tagged 1 and 2 over private backing fields. Unknown
 * fields are kept in the extension object across a read and a write.
 */
using System;
using System.ComponentModel;

namespace com.star.light.proto.player
{
    [global::ProtoBuf.ProtoContract(Name = "SyncWhoGetDropItemMsg")]
    [Serializable]
    public class SyncWhoGetDropItemMsg : global::ProtoBuf.IExtensible
    {
        public SyncWhoGetDropItemMsg() {}

        private global::ProtoBuf.IExtension extensionObject;

        private int _DropItemPvpId;
        private int _PvpIdGetter;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DropItemPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int DropItemPvpId
        {
            get { return _DropItemPvpId; }
            set { _DropItemPvpId = value; }
        }

        /// <summary>
        /// A 0 matches DefaultValue and is omitted, so a receiver cannot tell an explicit 0 from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PvpIdGetter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PvpIdGetter
        {
            get { return _PvpIdGetter; }
            set { _PvpIdGetter = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
