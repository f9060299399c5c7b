/*
 * Pairs a 64-bit player_id with a string key in a protobuf-net message. Each field is optional and
 * is dropped from the output when it equals its default, 0 or the empty string. Unknown fields are
 * kept in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginReqMsg")]
    public class LoginReqMsg : global::ProtoBuf.IExtensible
    {
        private long _player_id = default(long);
        /// <summary>
        /// The long is written as a varint of up to ten bytes. An id below 128 fits in a single
        /// byte after the 0x08 key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private string _key = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
