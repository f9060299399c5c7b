/*
 * A protobuf-net message that pairs a text id with its ordered string parameters as fields 1 and
 * 2. Any unknown field met while decoding is kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    /// <summary>
    /// Wire contract "LanguageMsg", a text id and the strings that fill it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LanguageMsg")]
    public class LanguageMsg : global::ProtoBuf.IExtensible
    {
        public LanguageMsg() {}
        private int _language_id;
        /// <summary>
        /// An id of 0 equals the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"language_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int language_id
        {
            get { return _language_id; }
            set { _language_id = value; }
        }
        /// <summary>
        /// The list is filled in place while decoding and keeps the wire order; an empty list
        /// writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _params = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// The @ is needed because params is a C# keyword; the wire name stays "params".
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> @params
        {
            get { return _params; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
