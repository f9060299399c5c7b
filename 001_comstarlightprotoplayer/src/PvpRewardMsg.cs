/*
 * Combines an int named resutl, a list of BoxMsg submessages, an int myScore, and two lists,
 * guildIcron (ints) and guildName (strings), as protobuf fields 1 to 5. The wire names are given
 * explicitly, so the spellings resutl and guildIcron are part of the contract's declared names.
 * The binary format itself carries the tag numbers, not those names.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpRewardMsg")]
    public class PvpRewardMsg : global::ProtoBuf.IExtensible
    {

        private int _resutl;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resutl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resutl
        {
            get { return _resutl; }
            set { _resutl = value; }
        }
        private readonly System.Collections.Generic.List<BoxMsg> _BoxMsg = new System.Collections.Generic.List<BoxMsg>();
        [global::ProtoBuf.ProtoMember(2, Name=@"BoxMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<BoxMsg> BoxMsg
        {
            get { return _BoxMsg; }
        }

        private int _myScore;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int myScore
        {
            get { return _myScore; }
            set { _myScore = value; }
        }
        /// <summary>
        /// guildIcron and guildName are independent lists. Nothing here keeps their counts equal,
        /// so pairing them by index needs a length check.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _guildIcron = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"guildIcron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> guildIcron
        {
            get { return _guildIcron; }
        }
  
        /// <summary>
        /// Each string is written UTF-8 encoded with a length prefix. An empty string is still
        /// written as an element, so it keeps its position in the list.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _guildName = new System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<string> guildName
        {
            get { return _guildName; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
