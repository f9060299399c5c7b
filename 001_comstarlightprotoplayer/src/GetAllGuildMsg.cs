/*
 * Wraps a repeated list of GuildMsg entries as one protobuf-net message.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"GetAllGuildMsg")]
    [global::System.Serializable]
    public class GetAllGuildMsg : IExtensible
    {
        private readonly List<GuildMsg> _guild = new List<GuildMsg>();
        public GetAllGuildMsg()
        {
        }

        /// <summary>
        /// The list has no setter: each decoded tag-1 entry is added to this existing list in wire
        /// order, and an empty list encodes to no bytes.
        /// </summary>
        [ProtoMember(1, Name = @"guild", DataFormat = DataFormat.Default)]
        public List<GuildMsg> guild
        {
            get { return _guild; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
