/*
 * Pairs two integers, codeId and para, in a protobuf-net message. Both are optional varints
 * omitted when zero, and unknown fields survive round trips through the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NoticeMsg")]
    public class NoticeMsg : global::ProtoBuf.IExtensible
    {
        private int _codeId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"codeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int codeId
        {
            get { return _codeId; }
            set { _codeId = value; }
        }
        private int _para = default(int);
        /// <summary>
        /// With codeId 12 and para 0 the encoding is only 08 0C, since para matches its default. A
        /// reader then sees para as 0, the same as if 0 had been sent explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"para", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int para
        {
            get { return _para; }
            set { _para = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
