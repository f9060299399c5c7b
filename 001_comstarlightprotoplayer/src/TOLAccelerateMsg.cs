/*
 * Holds two int lists, types and nums, plus a single int leftTime, as protobuf fields 1 to 3. The
 * lists are fixed references that are filled in place when reading. leftTime follows the
 * zero-is-default rule.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TOLAccelerateMsg")]
    public class TOLAccelerateMsg : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Nothing enforces that types and nums have the same count, so code that pairs them by
        /// index should check both lengths first. Each element is sent with its own tag because no
        /// packing is requested.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _types = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> types
        {
            get { return _types; }
        }
  
        private readonly System.Collections.Generic.List<int> _nums = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> nums
        {
            get { return _nums; }
        }
  
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
