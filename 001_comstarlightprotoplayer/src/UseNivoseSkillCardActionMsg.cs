/*
 * Holds eleven protobuf fields: the ints cardId, campId, cardLv, x, y, z, NivoseSkillEnergyCount
 * and pvpId, the longs userId and owerAiId, and a bool result. All are optional scalars with zero
 * or false as default, so only non-default values reach the wire. UserCardMsg stores x, y and z as
 * fixed-size floats, but this class stores them as varint ints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseNivoseSkillCardActionMsg")]
    public class UseNivoseSkillCardActionMsg : global::ProtoBuf.IExtensible
    {

        private int _cardId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }
        private int _campId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }
        private long _userId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private int _cardLv;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cardLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardLv
        {
            get { return _cardLv; }
            set { _cardLv = value; }
        }

        /// <summary>
        /// x, y and z hold whole numbers only, so a caller converting a float 2.75 with a cast gets
        /// 2. As varints, 0 costs nothing, 1 costs one byte after the tag, and a negative value
        /// costs ten.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        private int _y;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        private int _z;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// result is a bool written as a varint 0 or 1, and only true appears on the wire.
        /// </summary>
        private bool _result;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// NivoseSkillEnergyCount has the same name and type in SaveNivoseSkillEnergyCountMsg, but
        /// there it is field 2 and here it is field 9. Because tags differ per contract, copying
        /// between the two must go property to property.
        /// </summary>
        private int _NivoseSkillEnergyCount;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"NivoseSkillEnergyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NivoseSkillEnergyCount
        {
            get { return _NivoseSkillEnergyCount; }
            set { _NivoseSkillEnergyCount = value; }
        }
        /// <summary>
        /// pvpId and owerAiId also appear in UserCardMsg with the same types, but there they use
        /// tags 7 and 8 instead of 10 and 11.
        /// </summary>
        private int _pvpId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pvpId
        {
            get { return _pvpId; }
            set { _pvpId = value; }
        }
        /// <summary>
        /// owerAiId is a long; a value of 0 is omitted, so a receiver cannot tell a zero id from a
        /// missing one.
        /// </summary>
        private long _owerAiId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"owerAiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long owerAiId
        {
            get { return _owerAiId; }
            set { _owerAiId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
