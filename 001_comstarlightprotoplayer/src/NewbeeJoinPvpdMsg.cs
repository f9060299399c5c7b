/*
 * Carries a single integer, newbeeType, at tag 1 of a protobuf-net message. A value of 0 is not
 * written, which leaves an empty message. Unknown fields read in are kept by the extension object
 * so they survive a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NewbeeJoinPvpdMsg")]
    public class NewbeeJoinPvpdMsg : global::ProtoBuf.IExtensible
    {
        private int _newbeeType = default(int);
        /// <summary>
        /// Negative values encode as ten-byte varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"newbeeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newbeeType
        {
            get { return _newbeeType; }
            set { _newbeeType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
