/*
 * Describes one application to a guild as a protobuf-net message: the applicant's id, name, icron,
 * level and rewardCpu, a free-text content and a result flag. GuildAndMemberMsg carries these in
 * its tag-5 list. Every field is optional and is skipped on the wire while it holds its default.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"GuildApplyMsg")]
    [global::System.Serializable]
    public class GuildApplyMsg : IExtensible
    {
        private long _userId;
        /// <summary>
        /// The strings start as empty rather than null, matching DefaultValue(""). An untouched
        /// instance writes no bytes for tags 2 and 6, and a decoded one with those tags absent
        /// reads back as empty.
        /// </summary>
        private string _name = "";
        private int _icron;
        private int _lvl;
        private int _rewardCpu;
        private string _content = "";
        private bool _result;
        public GuildApplyMsg()
        {
        }

        /// <summary>
        /// userId is a 64-bit varint: an id of 300 encodes as the tag byte 0x08 followed by 0xAC
        /// 0x02, while a negative id would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icron
        {
            get { return _icron; }
            set { _icron = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lvl
        {
            get { return _lvl; }
            set { _lvl = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rewardCpu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardCpu
        {
            get { return _rewardCpu; }
            set { _rewardCpu = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// result uses DataFormat.Default, which for a bool is a one-byte varint of 0 or 1. Since
        /// false is the default, only true reaches the wire, as tag byte 0x38 followed by 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
