/*
 * Pairs a full guild snapshot with a success flag in one protobuf-net message. The snapshot is a
 * nested GuildAndMemberMsg, written as a length-prefixed submessage under tag 1.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"CreateGuildMsg")]
    [global::System.Serializable]
    public class CreateGuildMsg : IExtensible
    {
        private GuildAndMemberMsg _guildAndMember;
        private bool _result;
        public CreateGuildMsg()
        {
        }

        /// <summary>
        /// A null guildAndMember matches the DefaultValue and is omitted, so a decoded message can
        /// hold null here and readers must check before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"guildAndMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildAndMemberMsg guildAndMember
        {
            get { return _guildAndMember; }
            set { _guildAndMember = value; }
        }

        /// <summary>
        /// false is the default and is not written, so a reader that finds no tag 2 leaves result
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
