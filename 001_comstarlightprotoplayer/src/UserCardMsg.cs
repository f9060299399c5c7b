/*
 * Holds six floats, x, y, z, rotateX, rotateY and rotateZ, as fixed-size protobuf fields 1 to 6,
 * followed by an int pvpId and a long owerAiId as varints. It is the element type of
 * UseCardActionMsg's card list, so each instance there is a nested message. Zero values are
 * skipped, so an instance with every member at 0 serializes to an empty body.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserCardMsg")]
    public class UserCardMsg : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// FixedSize makes each written float take exactly four bytes after its one-byte tag,
        /// whatever its value, unlike the varint ints in the other classes.
        /// </summary>
        private float _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private float _z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// rotateX, rotateY and rotateZ are stored as raw floats with no range limit or
        /// normalization, so a value of 360.5 travels unchanged.
        /// </summary>
        private float _rotateX;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rotateX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rotateX
        {
            get { return _rotateX; }
            set { _rotateX = value; }
        }
        private float _rotateY;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rotateY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rotateY
        {
            get { return _rotateY; }
            set { _rotateY = value; }
        }
        private float _rotateZ;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rotateZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float rotateZ
        {
            get { return _rotateZ; }
            set { _rotateZ = value; }
        }
        /// <summary>
        /// pvpId and owerAiId switch back to varint encoding. Small non-negative values cost one
        /// byte, while each float above costs four when written.
        /// </summary>
        private int _pvpId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvpId
        {
            get { return _pvpId; }
            set { _pvpId = value; }
        }
        private long _owerAiId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"owerAiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long owerAiId
        {
            get { return _owerAiId; }
            set { _owerAiId = value; }
        }
        /// <summary>
        /// Kept per instance, so when UserCardMsg objects sit in a list, each element has its own
        /// store for unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
