/*
 * Records one challege entry as a protobuf-net message, made of a user id, an integer start time
 * and a context string. GuildAndMemberMsg carries these in its repeated tag-4 list.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"GuildChallegeMsg")]
    [global::System.Serializable]
    public class GuildChallegeMsg : IExtensible
    {
        /// <summary>
        /// The field declaration order differs from the tag numbers. The encoded order follows tags
        /// 1, 2, 3 (userId, startTime, context), so reordering these fields changes nothing on the
        /// wire, whereas renumbering the tags breaks compatibility with existing data.
        /// </summary>
        private string _context = "";
        private long _userId;
        private int _startTime;
        public GuildChallegeMsg()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// startTime is a 32-bit int that is omitted when 0. A negative value would be
        /// sign-extended to ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string context
        {
            get { return _context; }
            set { _context = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
