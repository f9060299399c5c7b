/*
 * Wraps a single 64-bit mailId in a protobuf-net message. When the id is 0 nothing is written, so
 * the encoded message is empty. Any unknown fields read in are held by the extension object and
 * written out again.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MailCommonMsg")]
    public class MailCommonMsg : global::ProtoBuf.IExtensible
    {
        private long _mailId = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
