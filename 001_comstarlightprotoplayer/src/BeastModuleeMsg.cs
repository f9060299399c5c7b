/*
 * Groups a list of BeastMsg entries (field 1) with a list of ints, attrsBonus (field 2). Each
 * BeastMsg is written as its own length-delimited submessage. Both lists are created once and
 * exposed without setters, so deserialization fills them in place, and an empty list writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeastModuleeMsg")]
    public class BeastModuleeMsg : global::ProtoBuf.IExtensible
    {
        public BeastModuleeMsg() {}

        private readonly System.Collections.Generic.List<BeastMsg> _beast = new System.Collections.Generic.List<BeastMsg>();
        [global::ProtoBuf.ProtoMember(1, Name=@"beast", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<BeastMsg> beast
        {
            get { return _beast; }
        }
    
        /// <summary>
        /// Nothing ties the count of attrsBonus to the count of beast. Each value is written with
        /// its own tag, since no packing is requested.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _attrsBonus = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"attrsBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> attrsBonus
        {
            get { return _attrsBonus; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
