/*
 * Carries two integers, type and param1, as a protobuf-net message, and LoadMsg embeds it at tag
 * 9. Each field goes on the wire as a varint keyed by its tag and is left out when it equals zero.
 * The extension object keeps any unknown fields so they survive a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CrossActionMsg")]
    public class CrossActionMsg : global::ProtoBuf.IExtensible
    {
        private int _type = default(int);
        /// <summary>
        /// Tag 1 with varint wire type gives key byte 0x08, so a type of 3 is written as the two
        /// bytes 08 03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _param1 = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param1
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
