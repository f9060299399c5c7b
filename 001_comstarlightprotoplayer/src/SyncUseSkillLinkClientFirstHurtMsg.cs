/*
 * Defines a protobuf-net message for one skill use: the caster's pvpId, the skill, its direction,
 * a target x/z point, the ids of hit targets, a result flag, the caster's x/y/z position and a
 * seed. Each scalar has a private backing field behind a property with its own field number, and
 * the serializer reads and writes through those properties. The target list is created once and
 * exposed only for reading, so deserialization adds to that list instead of replacing it. Fields
 * with tags this contract does not know are kept in the extension object, so they are written out
 * again on re-serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.star.light.proto.player
{
    [global::ProtoBuf.ProtoContract(Name = "SyncUseSkillLinkClientFirstHurtMsg")]
    [Serializable]
    public class SyncUseSkillLinkClientFirstHurtMsg : global::ProtoBuf.IExtensible
    {
        public SyncUseSkillLinkClientFirstHurtMsg() {}

        /// <summary>
        /// Starts null. GetExtensionObject creates it on demand, and it then holds the unknown
        /// fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private int _pvpId;
        private int _skillId;
        private int _skillDir;
        private int _skilltargetP_x;
        private int _skilltargetP_z;
        /// <summary>
        /// Readonly and never null, so callers add ids to it directly. An empty list puts nothing
        /// on the wire.
        /// </summary>
        private readonly List<int> _targetIdList = new List<int>();
        private bool _result;
        private int _myPosX;
        private int _myPosY;
        private int _myPosZ;
        private int _seed;
        /// <summary>
        /// Field number 1 identifies this value on the wire. Because IsRequired is false and
        /// DefaultValue is 0, a 0 is left out of the output and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pvpId
        {
            get { return _pvpId; }
            set { _pvpId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skillDir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [DefaultValue(default(int))]
        public int skillDir
        {
            get { return _skillDir; }
            set { _skillDir = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skilltargetP_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skilltargetP_x
        {
            get { return _skilltargetP_x; }
            set { _skilltargetP_x = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"skilltargetP_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skilltargetP_z
        {
            get { return _skilltargetP_z; }
            set { _skilltargetP_z = value; }
        }

        /// <summary>
        /// This field is not packed, so each id is written with its own tag byte and varint. For
        /// example, ids 3 and 7 take four bytes: tag, 3, tag, 7. A negative id takes ten bytes
        /// under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"targetIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> targetIdList
        {
            get { return _targetIdList; }
        }

        /// <summary>
        /// A bool is written as a varint 0 or 1. False equals the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"myPosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myPosX
        {
            get { return _myPosX; }
            set { _myPosX = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"myPosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myPosY
        {
            get { return _myPosY; }
            set { _myPosY = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"myPosZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myPosZ
        {
            get { return _myPosZ; }
            set { _myPosZ = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        /// <summary>
        /// The serializer calls this explicit IExtensible member. With createIfMissing false, it
        /// returns null if no unknown field has been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
