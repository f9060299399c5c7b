/*
 * Carries only a list of BoxMsg submessages under field 1. The list is allocated at construction
 * and has no setter, so callers add to it rather than replace it. An empty list produces an empty
 * message body.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxListMsg")]
    public class BoxListMsg : global::ProtoBuf.IExtensible
    {
        public BoxListMsg() {}

        private readonly System.Collections.Generic.List<BoxMsg> _boxs = new System.Collections.Generic.List<BoxMsg>();
        [global::ProtoBuf.ProtoMember(1, Name=@"boxs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<BoxMsg> boxs
        {
            get { return _boxs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
