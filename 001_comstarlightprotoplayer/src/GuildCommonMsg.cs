/*
 * Generic guild message with a success flag and three untyped parameters (a long, an int and a
 * string), serialized by protobuf-net. The meaning of each parameter is left to the code that
 * builds or reads it; only the types and tags are fixed here.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"GuildCommonMsg")]
    [global::System.Serializable]
    public class GuildCommonMsg : IExtensible
    {
        private bool _result;
        /// <summary>
        /// Tags follow the parameter numbers, not the declaration order: para1 is tag 2, para2 is
        /// tag 3 and para3 is tag 4. A message with only para1 = 5 set encodes as the two bytes
        /// 0x10 0x05.
        /// </summary>
        private string _para3 = "";
        private long _para1;
        private int _para2;
        public GuildCommonMsg()
        {
        }

        /// <summary>
        /// result holds tag 1, and as a bool whose default is false it is written only when true.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"para1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long para1
        {
            get { return _para1; }
            set { _para1 = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"para2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int para2
        {
            get { return _para2; }
            set { _para2 = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"para3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string para3
        {
            get { return _para3; }
            set { _para3 = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
