/*
 * Bundles one guild with four repeated lists (member, denote, challege and apply records) into a
 * single protobuf-net message, which CreateGuildMsg carries as its payload. Tags 1 to 5 follow the
 * declaration order, so the encoded bytes hold the guild first and then each list in turn.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"GuildAndMemberMsg")]
    [global::System.Serializable]
    public class GuildAndMemberMsg : IExtensible
    {
        private GuildMsg _guild;
        /// <summary>
        /// The four lists are readonly and created up front, so they are never null. An empty list
        /// writes nothing under its tag and decodes back as empty.
        /// </summary>
        private readonly List<GuildMemberMsg> _member = new List<GuildMemberMsg>();
        private readonly List<GuildDenoteMsg> _denote = new List<GuildDenoteMsg>();
        private readonly List<GuildChallegeMsg> _challege = new List<GuildChallegeMsg>();
        private readonly List<GuildApplyMsg> _apply = new List<GuildApplyMsg>();
        public GuildAndMemberMsg()
        {
        }

        /// <summary>
        /// Unlike the lists, guild starts as null and stays null after decoding if tag 1 was
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildMsg guild
        {
            get { return _guild; }
            set { _guild = value; }
        }

        [ProtoMember(2, Name = @"member", DataFormat = DataFormat.Default)]
        public List<GuildMemberMsg> member
        {
            get { return _member; }
        }

        [ProtoMember(3, Name = @"denote", DataFormat = DataFormat.Default)]
        public List<GuildDenoteMsg> denote
        {
            get { return _denote; }
        }

        [ProtoMember(4, Name = @"challege", DataFormat = DataFormat.Default)]
        public List<GuildChallegeMsg> challege
        {
            get { return _challege; }
        }

        [ProtoMember(5, Name = @"apply", DataFormat = DataFormat.Default)]
        public List<GuildApplyMsg> apply
        {
            get { return _apply; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
