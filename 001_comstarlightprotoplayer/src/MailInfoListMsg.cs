/*
 * Wraps a repeated list of MailInfoMsg entries in a protobuf-net message. Each entry is written,
 * in list order, as its own length-prefixed tag-1 block.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MailInfoListMsg")]
    public class MailInfoListMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is read-only with no setter, so protobuf-net adds decoded entries to this
        /// existing list. Deserialising into an instance that already holds items appends to them
        /// rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MailInfoMsg> _mailInfo = new global::System.Collections.Generic.List<MailInfoMsg>();
        [global::ProtoBuf.ProtoMember(1, Name = @"mailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MailInfoMsg> mailInfo
        {
            get { return _mailInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
