/*
 * Describes one mail as a protobuf-net message: scalar id, send time, title, body and state, plus
 * two repeated integer lists. Scalars are skipped when they equal their defaults. Each list writes
 * one tag-and-varint pair per element, so an empty list adds no bytes. Nothing in the class links
 * the lengths or order of attachProp and attachCount; any pairing between them is left to the code
 * that fills and reads them.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MailInfoMsg")]
    public class MailInfoMsg : global::ProtoBuf.IExtensible
    {
        private long _mailId = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }
        private int _sendTime = default(int);
        /// <summary>
        /// This is a 32-bit int, so values outside int range cannot be carried. A value of 0 is
        /// omitted from the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }
        private string _mailTitle = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mailTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mailTitle
        {
            get { return _mailTitle; }
            set { _mailTitle = value; }
        }
        private string _mailBody = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mailBody", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mailBody
        {
            get { return _mailBody; }
            set { _mailBody = value; }
        }
        /// <summary>
        /// The list is not packed, since the attribute sets no IsPacked. A list holding 5 and 7 is
        /// written as 28 05 28 07, repeating key byte 0x28 for tag 5 before each element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attachProp = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name = @"attachProp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> attachProp
        {
            get { return _attachProp; }
        }

        /// <summary>
        /// This list is also readonly and getter-only, so decoding appends into the same list. With
        /// tag 6 the key byte before each element is 0x30.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _attachCount = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name = @"attachCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> attachCount
        {
            get { return _attachCount; }
        }

        private int _mailState = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mailState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mailState
        {
            get { return _mailState; }
            set { _mailState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
