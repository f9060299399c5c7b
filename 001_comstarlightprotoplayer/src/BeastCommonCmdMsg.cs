/*
 * A protobuf-net message for a beast command: a list of beast resources, a beast id, an optional
 * full beast record, a mark id and a position, carried as fields 1 to 5. Those field numbers fix
 * the wire layout. Any unknown field met while decoding is kept in the extension object, so
 * re-encoding the message writes it back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    /// <summary>
    /// Wire contract "BeastCommonCmdMsg", a beast command with its resources.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeastCommonCmdMsg")]
    public class BeastCommonCmdMsg : global::ProtoBuf.IExtensible
    {
        public BeastCommonCmdMsg() {}
        /// <summary>
        /// The list is made once and has no setter, so protobuf-net fills it in place while
        /// decoding and callers add to it rather than replace it; an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg> _props = new global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg>();
        [global::ProtoBuf.ProtoMember(1, Name=@"props", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg> props
        {
            get { return _props; }
        }
        private long _beastId;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id takes ten bytes; the default 0 is
        /// left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beastId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long beastId
        {
            get { return _beastId; }
            set { _beastId = value; }
        }
        private com.star.light.proto.player.BeastMsg _beast = null;
        /// <summary>
        /// Null writes nothing; a set beast goes out as a nested length-prefixed message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beast", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public com.star.light.proto.player.BeastMsg beast
        {
            get { return _beast; }
            set { _beast = value; }
        }
        private int _markId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"markId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int markId
        {
            get { return _markId; }
            set { _markId = value; }
        }
        private int _pos;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is made only when asked with createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
