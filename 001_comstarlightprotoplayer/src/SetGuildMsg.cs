/*
 * Carries guild settings (icron, describe, joinType and needRewarcCup) as a protobuf-net message.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"SetGuildMsg")]
    [global::System.Serializable]
    public class SetGuildMsg : IExtensible
    {
        private int _icron;
        private string _describe = "";
        /// <summary>
        /// joinType and needRewarcCup start at -1 and declare -1 as their DefaultValue, so -1 is
        /// the value that is not written while 0 is sent as a real value. A message built with only
        /// describe set decodes with both still at -1, which keeps an unset value apart from 0.
        /// Setting either to -1 explicitly looks the same on the wire as leaving it unset.
        /// </summary>
        private int _joinType = (int)-1;
        private int _needRewarcCup = (int)-1;
        public SetGuildMsg()
        {
        }

        /// <summary>
        /// icron works differently: its default is 0, so an icron of 0 is not sent and reads back
        /// as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"icron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icron
        {
            get { return _icron; }
            set { _icron = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string describe
        {
            get { return _describe; }
            set { _describe = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"joinType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int joinType
        {
            get { return _joinType; }
            set { _joinType = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"needRewarcCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)-1)]
        public int needRewarcCup
        {
            get { return _needRewarcCup; }
            set { _needRewarcCup = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
