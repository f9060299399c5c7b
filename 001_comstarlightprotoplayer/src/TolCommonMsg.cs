/*
 * Groups six protobuf fields: an int cmdType, an int list fruitTotalNum, an int fruitType, a long
 * lastProduceTime, and the ints num and accelerateCount. Every scalar defaults to zero, so a
 * message that sets only cmdType carries just that field plus any list entries. The class only
 * stores values; it does not branch on cmdType or check which fields belong together.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TolCommonMsg")]
    public class TolCommonMsg : global::ProtoBuf.IExtensible
    {

        private int _cmdType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cmdType
        {
            get { return _cmdType; }
            set { _cmdType = value; }
        }
        /// <summary>
        /// fruitTotalNum is a get-only list. Deserializing into an existing instance appends rather
        /// than replaces, so clear it first when reusing an object.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _fruitTotalNum = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"fruitTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> fruitTotalNum
        {
            get { return _fruitTotalNum; }
        }
  
        private int _fruitType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fruitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fruitType
        {
            get { return _fruitType; }
            set { _fruitType = value; }
        }
        /// <summary>
        /// lastProduceTime is the only 64-bit scalar here. Values above int.MaxValue, such as
        /// 3000000000, still fit, and that one takes five bytes as a varint.
        /// </summary>
        private long _lastProduceTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastProduceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastProduceTime
        {
            get { return _lastProduceTime; }
            set { _lastProduceTime = value; }
        }
        private int _num;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// accelerateCount starts at 0 and stays off the wire while it remains 0.
        /// </summary>
        private int _accelerateCount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"accelerateCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accelerateCount
        {
            get { return _accelerateCount; }
            set { _accelerateCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
