#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.star.light.proto.player {
    #region Messages

    /// <summary>
    /// Two optional integers at tags 1 and 2. When both values are zero, the message serializes to
    /// zero bytes, because protobuf-net skips optional fields that hold their declared default.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SkillUnlockMsg")]
    public class SkillUnlockMsg : global::ProtoBuf.IExtensible {
    
        private int _skillChainId;
      /// <summary>
      /// IsRequired = false together with DefaultValue(0) makes protobuf-net omit the field when it
      /// is 0. A reader therefore cannot tell an explicit 0 from an absent field; both come back as
      /// 0. TwosComplement is the plain varint form: 1 takes one byte and 300 takes two, while any
      /// negative value is sign-extended to ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillChainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillChainId {
        get { return _skillChainId; }
        set { _skillChainId = value; }
      }
    
        private int _skillSlot;
      /// <summary>
      /// Only the number 2 identifies this value on the wire, not the property name or its position
      /// in the class. Changing the number breaks every peer that still reads or writes tag 2.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillSlot {
        get { return _skillSlot; }
        set { _skillSlot = value; }
      }
    
      /// <summary>
      /// Starts null. protobuf-net stores any unrecognised tags it meets while deserializing here,
      /// so they are written back out when the same instance is serialized again.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// With createIfMissing false, the call returns the current extension, which is null if none
      /// has been stored yet. With true, it allocates one in the ref field on demand, so each
      /// instance creates its slot lazily and only when needed.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three optional integers at tags 1 to 3. Example: an instance where only skillTalentPoint is
    /// 5 encodes as two bytes, the key 0x10 (tag 2 shifted left by three, wire type 0) followed by
    /// 0x05.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SkillTalentCommonMsg")]
    public class SkillTalentCommonMsg : global::ProtoBuf.IExtensible {
    
        private int _skillTreeId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillTreeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTreeId {
        get { return _skillTreeId; }
        set { _skillTreeId = value; }
      }
    
        private int _skillTalentPoint;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillTalentPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentPoint {
        get { return _skillTalentPoint; }
        set { _skillTalentPoint = value; }
      }
    
        /// <summary>
        /// Tag 3. A count of 0 is omitted like every other default, so an empty count adds no bytes
        /// to the message.
        /// </summary>
        private int _skillTalentCount;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillTalentCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentCount {
        get { return _skillTalentCount; }
        set { _skillTalentCount = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five optional integers at tags 1 to 5, used as the element type of SkillTalentListMsg.
    /// skillTalentPoint sits at tag 5 here but at tag 2 in SkillTalentCommonMsg. Tags are scoped
    /// per message, so the two never collide, but the two types cannot be read as each other.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SkillTalentInfoMsg")]
    public class SkillTalentInfoMsg : global::ProtoBuf.IExtensible {
    
        private int _skillTalentId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillTalentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentId {
        get { return _skillTalentId; }
        set { _skillTalentId = value; }
      }
    
        private int _skillId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId {
        get { return _skillId; }
        set { _skillId = value; }
      }
    
        /// <summary>
        /// Tag 3. A level of 0 is indistinguishable from "not sent", so a receiver that needs to
        /// know whether a level was set cannot rely on this field alone.
        /// </summary>
        private int _skillTalentLv;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillTalentLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentLv {
        get { return _skillTalentLv; }
        set { _skillTalentLv = value; }
      }
    
        private int _skillBuffId;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillBuffId {
        get { return _skillBuffId; }
        set { _skillBuffId = value; }
      }
    
        private int _skillTalentPoint;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillTalentPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentPoint {
        get { return _skillTalentPoint; }
        set { _skillTalentPoint = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A wrapper whose only content is one repeated nested field. An instance with no entries
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SkillTalentListMsg")]
    public class SkillTalentListMsg : global::ProtoBuf.IExtensible {
    
        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net adds deserialized
        /// items to it rather than replacing it. Merging a stream into an instance that already
        /// holds two items therefore leaves those two first, followed by the new ones.
        /// </summary>
        private readonly scg::List<com.star.light.proto.player.SkillTalentInfoMsg> _skillTalentList = new scg::List<com.star.light.proto.player.SkillTalentInfoMsg>();
      /// <summary>
      /// Each element is written as its own length-delimited record under tag 1, in list order. An
      /// empty list writes nothing and reads back as an empty list, never null, because the field
      /// is initialised on construction.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, Name=@"skillTalentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<com.star.light.proto.player.SkillTalentInfoMsg> skillTalentList {
          get { return _skillTalentList; }
        }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two optional integers at tags 1 and 2, used as the element type of
    /// SkillTalentAttributeListMsg.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SkillTalentAttributeInfoMsg")]
    public class SkillTalentAttributeInfoMsg : global::ProtoBuf.IExtensible {
    
        private int _skillTalentAttributeId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillTalentAttributeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentAttributeId {
        get { return _skillTalentAttributeId; }
        set { _skillTalentAttributeId = value; }
      }
    
        /// <summary>
        /// Tag 2. For example, a level of 127 fits in one varint byte and 128 needs two.
        /// </summary>
        private int _skillTalentAttributeLv;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillTalentAttributeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillTalentAttributeLv {
        get { return _skillTalentAttributeLv; }
        set { _skillTalentAttributeLv = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The same wrapper shape as SkillTalentListMsg, but the two are distinct contracts, so each
    /// decodes its elements into its own element type.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SkillTalentAttributeListMsg")]
    public class SkillTalentAttributeListMsg : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Callers fill the list with Add or AddRange, since it has no setter. To replace the
      /// contents, Clear it first; otherwise old and new entries are both serialized.
      /// </summary>
      private readonly scg::List<com.star.light.proto.player.SkillTalentAttributeInfoMsg> _skillTalentAttributeList = new scg::List<com.star.light.proto.player.SkillTalentAttributeInfoMsg>();
      [global::ProtoBuf.ProtoMember(1, Name=@"skillTalentAttributeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public scg::List<com.star.light.proto.player.SkillTalentAttributeInfoMsg> skillTalentAttributeList {
          get { return _skillTalentAttributeList; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Top of a two-level nesting: each entry carries its own pvpId and its own buff list. Buffs
    /// for several entries therefore arrive grouped per entry, not as one flat list.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncBattleBuffMsg")]
    public class SyncBattleBuffMsg : global::ProtoBuf.IExtensible 
    {
        /// <summary>
        /// Each entry is a nested length-delimited record under tag 1. Example: one entry with two
        /// buffs becomes one tag-1 record containing a pvpId varint and two tag-2 records.
        /// </summary>
        private readonly scg::List<com.star.light.proto.player.SpiritBufftMsg> _spiritBuff = new scg::List<com.star.light.proto.player.SpiritBufftMsg>();
      [global::ProtoBuf.ProtoMember(1, Name=@"spiritBuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<com.star.light.proto.player.SpiritBufftMsg> spiritBuff {
          get { return _spiritBuff; }
        }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An element of SyncBattleBuffMsg.spiritBuff that pairs one integer at tag 1 with a repeated
    /// BufftsMsg field at tag 2.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SpiritBufftMsg")]
    public class SpiritBufftMsg : global::ProtoBuf.IExtensible {
    
        private int _pvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pvpId {
        get { return _pvpId; }
        set { _pvpId = value; }
      }
    
        /// <summary>
        /// Repeated nested field at tag 2. Entries keep their written order and duplicates are
        /// kept, since nothing here checks bufferId uniqueness.
        /// </summary>
        private readonly scg::List<com.star.light.proto.player.BufftsMsg> _buffs = new scg::List<com.star.light.proto.player.BufftsMsg>();
      [global::ProtoBuf.ProtoMember(2, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<com.star.light.proto.player.BufftsMsg> buffs {
          get { return _buffs; }
        }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declared tags start at 2 and run to 5. A tag-1 value sent by a peer does not reach any
    /// property; it goes to the extension slot instead.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"BufftsMsg")]
    public class BufftsMsg : global::ProtoBuf.IExtensible {
    
        private int _bufferId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bufferId {
        get { return _bufferId; }
        set { _bufferId = value; }
      }
    
        private int _hpChange;
      /// <summary>
      /// A signed varint: -5 costs ten bytes on the wire while +5 costs one, and 0 is omitted
      /// entirely. Both signs therefore round-trip, but negative values are the expensive case.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hpChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hpChange {
        get { return _hpChange; }
        set { _hpChange = value; }
      }
    
        private int _count;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int count {
        get { return _count; }
        set { _count = value; }
      }
    
        /// <summary>
        /// Tag 5, whereas the leftTime in SyncCharBuffListMsg uses tag 2. The shared name does not
        /// make the two fields interchangeable on the wire.
        /// </summary>
        private int _leftTime;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int leftTime {
        get { return _leftTime; }
        set { _leftTime = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines one repeated nested field at tag 1 with twelve scalar integers at tags 2 to 13.
    /// Every scalar is omitted at 0, so a message with only charList filled carries no scalar bytes
    /// at all.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncBattleCurrentInfoMsg")]
    public class SyncBattleCurrentInfoMsg : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Each SyncCharInfoMsg is written as its own tag-1 record. Because the getter never returns
      /// null, callers can call Add directly without a null check.
      /// </summary>
      private readonly scg::List<com.star.light.proto.player.SyncCharInfoMsg> _charList = new scg::List<com.star.light.proto.player.SyncCharInfoMsg>();
      [global::ProtoBuf.ProtoMember(1, Name=@"charList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public scg::List<com.star.light.proto.player.SyncCharInfoMsg> charList {
          get { return _charList; }
      }
    
        /// <summary>
        /// Tag 2. For example, a value of 0 is not sent, and the reader's property stays at its
        /// initial 0.
        /// </summary>
        private int _rebornTime;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rebornTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rebornTime {
        get { return _rebornTime; }
        set { _rebornTime = value; }
      }
    
        private int _battleLeftTime;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleLeftTime {
        get { return _battleLeftTime; }
        set { _battleLeftTime = value; }
      }
    
        private int _stage;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage {
        get { return _stage; }
        set { _stage = value; }
      }
    
        private int _power;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int power {
        get { return _power; }
        set { _power = value; }
      }
    
        private int _camp1KillCount;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp1KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int camp1KillCount {
        get { return _camp1KillCount; }
        set { _camp1KillCount = value; }
      }
    
        private int _camp2KillCount;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"camp2KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int camp2KillCount {
        get { return _camp2KillCount; }
        set { _camp2KillCount = value; }
      }
    
        /// <summary>
        /// The property and its wire name start with an upper-case letter, unlike most fields here.
        /// Binary encoding uses only tag 8, so the casing affects only name-based uses of the
        /// contract such as schema generation.
        /// </summary>
        private int _SoulCount;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SoulCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int SoulCount {
        get { return _SoulCount; }
        set { _SoulCount = value; }
      }
    
        /// <summary>
        /// Tags 9 to 11 and 13 carry Other-prefixed counterparts of power, SoulCount, rebornTime
        /// and myNivoseSkillCount. Each is an independent field with its own default, and no code
        /// here keeps the pairs consistent.
        /// </summary>
        private int _OtherPower;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"OtherPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int OtherPower {
        get { return _OtherPower; }
        set { _OtherPower = value; }
      }
    
        private int _OtherSoulCount;
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"OtherSoulCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int OtherSoulCount {
        get { return _OtherSoulCount; }
        set { _OtherSoulCount = value; }
      }
    
        private int _OtherRebornTime;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"OtherRebornTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int OtherRebornTime {
        get { return _OtherRebornTime; }
        set { _OtherRebornTime = value; }
      }
    
        private int _myNivoseSkillCount;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"myNivoseSkillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int myNivoseSkillCount {
        get { return _myNivoseSkillCount; }
        set { _myNivoseSkillCount = value; }
      }
    
        private int _OtherNivoseSkillCount;
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"OtherNivoseSkillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int OtherNivoseSkillCount {
        get { return _OtherNivoseSkillCount; }
        set { _OtherNivoseSkillCount = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Scalar tags 1 to 6 and 8 surround a repeated nested field at tag 7. protobuf-net writes
    /// fields in tag order, but protobuf readers accept any order, so beginLiftTime may arrive
    /// before bufferList.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncCharInfoMsg")]
    public class SyncCharInfoMsg : global::ProtoBuf.IExtensible {
    
        private int _pvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pvpId {
        get { return _pvpId; }
        set { _pvpId = value; }
      }
    
        private int _charId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int charId {
        get { return _charId; }
        set { _charId = value; }
      }
    
        private int _hpCur;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hpCur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int hpCur {
        get { return _hpCur; }
        set { _hpCur = value; }
      }
    
        /// <summary>
        /// Coordinates are carried as whole integers, so no fractional part survives the wire. A 0
        /// on either axis is omitted like any other default.
        /// </summary>
        private int _posX;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int posX {
        get { return _posX; }
        set { _posX = value; }
      }
    
        private int _posZ;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int posZ {
        get { return _posZ; }
        set { _posZ = value; }
      }
    
        /// <summary>
        /// Tag 6. This class applies no range check, so any int, negative included, is stored and
        /// sent as-is.
        /// </summary>
        private int _camp;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int camp {
        get { return _camp; }
        set { _camp = value; }
      }
    
        /// <summary>
        /// Tag 7. Each SyncCharBuffListMsg element is a nested record, and an empty list adds
        /// nothing to the encoded size.
        /// </summary>
        private readonly scg::List<com.star.light.proto.player.SyncCharBuffListMsg> _bufferList = new scg::List<com.star.light.proto.player.SyncCharBuffListMsg>();
      [global::ProtoBuf.ProtoMember(7, Name=@"bufferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<com.star.light.proto.player.SyncCharBuffListMsg> bufferList {
          get { return _bufferList; }
        }
    
        private int _beginLiftTime;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"beginLiftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int beginLiftTime {
        get { return _beginLiftTime; }
        set { _beginLiftTime = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds the same two names as BufftsMsg's bufferId and leftTime, but at tags 1 and 2 rather
    /// than 2 and 5. Bytes produced by one type therefore do not decode into the other.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncCharBuffListMsg")]
    public class SyncCharBuffListMsg : global::ProtoBuf.IExtensible {
    
        private int _bufferId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bufferId {
        get { return _bufferId; }
        set { _bufferId = value; }
      }
    
        private int _leftTime;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int leftTime {
        get { return _leftTime; }
        set { _leftTime = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncChangeAIMsg")]
    public class SyncChangeAIMsg : global::ProtoBuf.IExtensible {
      /// <summary>
      /// A repeated int without packing: each id is written as its own tag-1 key plus varint. For
      /// example, three ids of 7 cost six bytes. Order and duplicates are preserved.
      /// </summary>
      private readonly scg::List<int> _pvpId = new scg::List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public scg::List<int> pvpId {
          get { return _pvpId; }
      }
    
      private bool _result;
      /// <summary>
      /// A bool is encoded as varint 1 for true. False equals the DefaultValue and is omitted, so
      /// "not sent" and false read back identically.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool result {
        get { return _result; }
        set { _result = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three optional fields of three different types at tags 1 to 3: an int, a long and a bool.
    /// Each is omitted at its default of 0 or false.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncChangeCharSynCtrlMsg")]
    public class SyncChangeCharSynCtrlMsg : global::ProtoBuf.IExtensible {
    
        private int _charPvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"charPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int charPvpId {
        get { return _charPvpId; }
        set { _charPvpId = value; }
      }
    
        private long _owerId;
      /// <summary>
      /// A 64-bit varint. Any long fits, and for example 1,000,000 takes three bytes. Negative
      /// values take ten bytes, just as for the int fields.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"owerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long owerId {
        get { return _owerId; }
        set { _owerId = value; }
      }
    
        private bool _isOutSide;
      /// <summary>
      /// Tag 3. As with result in SyncChangeAIMsg, false is never written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isOutSide", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isOutSide {
        get { return _isOutSide; }
        set { _isOutSide = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a single optional integer. With pvpId 0 the whole message serializes to zero bytes,
    /// identical to an empty message, so 0 cannot be sent as a distinct value.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncCharKillMsg")]
    public class SyncCharKillMsg : global::ProtoBuf.IExtensible {
    
        private int _pvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pvpId {
        get { return _pvpId; }
        set { _pvpId = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two scalars at tags 1 and 2 plus a repeated nested field at tag 5. Tags 3 and 4 are not
    /// declared, so values a peer sends under them go to the extension slot.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncClientFirstHurtHPMsg")]
    public class SyncClientFirstHurtHPMsg : global::ProtoBuf.IExtensible {
    
        private int _hitterPvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hitterPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int hitterPvpId {
        get { return _hitterPvpId; }
        set { _hitterPvpId = value; }
      }
    
        private int _skillId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId {
        get { return _skillId; }
        set { _skillId = value; }
      }
    
        /// <summary>
        /// Each element is written as a tag-5 record holding its own tags 1 and 2. Example: two
        /// entries produce two separate tag-5 records, in list order.
        /// </summary>
        private readonly scg::List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg> _bearHpList = new scg::List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg>();
      [global::ProtoBuf.ProtoMember(5, Name=@"bearHpList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg> bearHpList {
          get { return _bearHpList; }
        }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncClientFirstHurtHPListMsg")]
    public class SyncClientFirstHurtHPListMsg : global::ProtoBuf.IExtensible {
    
        private int _bearPvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bearPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bearPvpId {
        get { return _bearPvpId; }
        set { _bearPvpId = value; }
      }
    
        /// <summary>
        /// Tag 2. A value of 0 is omitted, so an entry whose currentHp is 0 encodes only bearPvpId.
        /// </summary>
        private int _currentHp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int currentHp {
        get { return _currentHp; }
        set { _currentHp = value; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three scalars at tags 1 to 3 followed by a repeated integer list at tag 4.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"SyncCreatBuffMsg")]
    public class SyncCreatBuffMsg : global::ProtoBuf.IExtensible {
    
        private int _pvpId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pvpId {
        get { return _pvpId; }
        set { _pvpId = value; }
      }
    
        private int _bufferId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bufferId {
        get { return _bufferId; }
        set { _bufferId = value; }
      }
    
        private int _skillId;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId {
        get { return _skillId; }
        set { _skillId = value; }
      }
    
        /// <summary>
        /// The ids are written one varint per element under tag 4 and read back in the same order.
        /// Repeated ids are kept, since List applies no set semantics.
        /// </summary>
        private readonly scg::List<int> _targetPvpId = new scg::List<int>();
      [global::ProtoBuf.ProtoMember(4, Name=@"targetPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public scg::List<int> targetPvpId {
          get { return _targetPvpId; }
        }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    
}
#endregion Designer generated code
