/*
 * Pairs propId (field 1) with num (field 2), both ints encoded as varints. Either one at 0 is left
 * off the wire and reads back as 0. An all-zero message therefore serializes to no bytes apart
 * from any kept unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeastResourceMsg")]
    public class BeastResourceMsg : global::ProtoBuf.IExtensible
    {
        public BeastResourceMsg() {}
        private int _propId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propId
        {
            get { return _propId; }
            set { _propId = value; }
        }
        private int _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Created lazily by the Extensible helper, and only when unknown fields need storing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
