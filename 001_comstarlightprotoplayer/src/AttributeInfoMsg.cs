/*
 * Carries one integer type/value pair as a protobuf-net message. ItemInfoMsg holds a repeated list
 * of these pairs under tag 13.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"AttributeInfoMsg")]
    [global::System.Serializable]
    public class AttributeInfoMsg : IExtensible
    {
        private int _attributeType;
        private int _attributeValue;
        public AttributeInfoMsg()
        {
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value costs ten bytes on the wire. A
        /// value of 0 matches the DefaultValue and is not written, and a reader that finds no tag 1
        /// leaves 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"attributeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attributeType
        {
            get { return _attributeType; }
            set { _attributeType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attributeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attributeValue
        {
            get { return _attributeValue; }
            set { _attributeValue = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Unknown tags read from the wire are kept in extensionObject, which is created here only
        /// when createIfMissing is true, so they survive a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
