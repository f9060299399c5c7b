/*
 * Describes a server entry as a protobuf-net message that mixes integers, strings and one nested
 * CrossActionMsg. Integer fields are varints and strings are length-prefixed UTF-8. Each field is
 * omitted when it equals its declared default, 0 or the empty string. The nested message at tag 9
 * starts as null and is written only when assigned, so readers must null-check it. Unknown tags
 * are kept in the extension object so they survive a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoadMsg")]
    public class LoadMsg : global::ProtoBuf.IExtensible
    {
        private int _server_id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }
        /// <summary>
        /// The field starts as the empty string rather than null, so a new or partly decoded
        /// message gives callers "" instead of null. An empty name is skipped on write, which makes
        /// "" and an absent field identical on the wire.
        /// </summary>
        private string _server_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string server_name
        {
            get { return _server_name; }
            set { _server_name = value; }
        }
        private int _load = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"load", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int load
        {
            get { return _load; }
            set { _load = value; }
        }
        private string _address = "";
        /// <summary>
        /// This is a length-delimited field (wire type 2), so the key byte is (4 &lt;&lt; 3) | 2 =
        /// 0x22. The key is followed by the byte length of the UTF-8 text and then the bytes
        /// themselves.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private int _port = default(int);
        /// <summary>
        /// A plain int with no range check: any value, including a negative one or one above 65535,
        /// is accepted and serialised as is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }
        private string _user_server_name = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"user_server_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string user_server_name
        {
            get { return _user_server_name; }
            set { _user_server_name = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _connTimes = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"connTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int connTimes
        {
            get { return _connTimes; }
            set { _connTimes = value; }
        }
        /// <summary>
        /// An embedded message is written as a length-delimited block holding CrossActionMsg's own
        /// encoded fields. A non-null instance whose type and param1 are both zero still writes its
        /// key and a zero length. If tag 9 appears twice in the input, protobuf merges the later
        /// block into the same instance.
        /// </summary>
        private CrossActionMsg _crossActionMsg = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"crossActionMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CrossActionMsg crossActionMsg
        {
            get { return _crossActionMsg; }
            set { _crossActionMsg = value; }
        }
        private int _index = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private string _param1 = "";
        /// <summary>
        /// This param1 is a string at tag 11, unlike CrossActionMsg's int param1. An empty value is
        /// not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
