/*
 * Holds a long userId and two ints, NivoseSkillEnergyCount and power, as protobuf fields 1 to 3,
 * all varint encoded. Each is omitted on write when zero and reads as zero when missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SaveNivoseSkillEnergyCountMsg")]
    public class SaveNivoseSkillEnergyCountMsg : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// As a long, userId covers the full 64-bit range. A negative id takes ten bytes as a
        /// varint, while ids below 128 take one.
        /// </summary>
        private long _userId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private int _NivoseSkillEnergyCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NivoseSkillEnergyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int NivoseSkillEnergyCount
        {
            get { return _NivoseSkillEnergyCount; }
            set { _NivoseSkillEnergyCount = value; }
        }
        /// <summary>
        /// No check ties power to NivoseSkillEnergyCount; the class stores whatever values it is
        /// given, including negatives.
        /// </summary>
        private int _power;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
