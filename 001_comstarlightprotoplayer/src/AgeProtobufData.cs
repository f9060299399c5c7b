/*
 * Declares the protocol-buffer message contracts that protobuf-net reads and writes for game sync
 * events: summoner creation, item drops, follow and normal states, hurts, net speed, positions,
 * restores, skill soul counts, spirit removal and skill use. Each class is a property bag whose
 * wire identity is the ProtoMember number, not the property name, so both sides must keep the same
 * numbers. Nested data travels through getter-only lists: SyncHurtMsg holds SyncBearHurtMsg items,
 * which hold SyncOneHitDataMsg items; SyncHurtSkillMsg holds SyncBearHurtSkillMsg items; and
 * SyncDropItemMsg holds SyncOneDropItemMsg items. Every class implements IExtensible, so fields
 * with numbers it does not declare are kept through a read and a later write. The classes share no
 * state and need no particular call order.
 */
namespace com.star.light.proto.player {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncCreatSummonerMsg")]
  public partial class SyncCreatSummonerMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Starts at 0, which is also the declared DefaultValue. protobuf-net does not write a
    /// non-required field whose value equals its default, so after a round trip a pvpId of 0 cannot
    /// be told apart from a pvpId that was never set.
    /// </summary>
    private int _pvpId;
    /// <summary>
    /// Only the number 1 reaches the wire. Name matters only where a schema is produced from the
    /// contract, so renaming the property keeps old bytes readable, but renumbering does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private int _skillId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// The member keeps the spelling soummerIndex in both the property and the Name string.
    /// Decoding pairs it with data under field 3, whatever the name.
    /// </summary>
    private int _soummerIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"soummerIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soummerIndex
    {
      get { return _soummerIndex; }
      set { _soummerIndex = value; }
    }
    private int _dir;
    /// <summary>
    /// A non-zero dir is written as tag byte 32, which is (4 &lt;&lt; 3) with varint wire type 0,
    /// followed by the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dir
    {
      get { return _dir; }
      set { _dir = value; }
    }
    private int _posX;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. For example, 150 takes two bytes, but any
    /// negative value is sign-extended to 64 bits and takes ten bytes. Changing this to ZigZag
    /// would change the encoding that every peer reads.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int posX
    {
      get { return _posX; }
      set { _posX = value; }
    }
    /// <summary>
    /// posY and posZ follow the same rule as posX: 0 is omitted, so the origin on all three axes
    /// costs no bytes at all.
    /// </summary>
    private int _posY;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int posY
    {
      get { return _posY; }
      set { _posY = value; }
    }
    private int _posZ;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }
    /// <summary>
    /// leftTime is a signed int with no range check here, so a negative value is stored and sent as
    /// given.
    /// </summary>
    private int _leftTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftTime
    {
      get { return _leftTime; }
      set { _leftTime = value; }
    }
    private int _campId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    /// <summary>
    /// This is the only 64-bit member in the class. A value above int.MaxValue, such as 3000000000,
    /// fits here but would not fit in the int members. Small values such as 5 still encode in a
    /// single byte.
    /// </summary>
    private long _owerAiId;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"owerAiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long owerAiId
    {
      get { return _owerAiId; }
      set { _owerAiId = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Field 12 is the highest number in this contract. A reader sees a parentPvpId of 0 both when
    /// the sender set 0 and when the sender left it untouched.
    /// </summary>
    private int _parentPvpId;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"parentPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int parentPvpId
    {
      get { return _parentPvpId; }
      set { _parentPvpId = value; }
    }
    /// <summary>
    /// Lazily filled store for fields whose numbers are not declared in this class. It stays null
    /// until protobuf-net meets such a field, or until a caller asks with createIfMissing set. Its
    /// contents are written back out when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reached only through an IExtensible reference.
    /// The ref argument lets the library create the store and assign it to the field in place.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncDropItemMsg")]
  public partial class SyncDropItemMsg : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Created with the object and exposed without a setter, so the list is never null.
    /// protobuf-net adds each decoded SyncOneDropItemMsg to it, so merging data into an existing
    /// instance appends to the items already there instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SyncOneDropItemMsg> _DropItemList = new global::System.Collections.Generic.List<SyncOneDropItemMsg>();
    /// <summary>
    /// With DataFormat.Default, each item is written as its own length-prefixed sub-message under
    /// tag 1, in list order. An empty list writes nothing, and it decodes as an empty list, not
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"DropItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SyncOneDropItemMsg> DropItemList
    {
      // Returns the same list instance every time. Callers fill it with Add or Clear instead of
      // assigning a new list.
      get { return _DropItemList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncOneDropItemMsg")]
  public partial class SyncOneDropItemMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Numbered 1 in this contract, while pvpId here is 2. This is the reverse of other classes in
    /// this namespace, where pvpId usually holds number 1.
    /// </summary>
    private int _DropCharPvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DropCharPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DropCharPvpId
    {
      get { return _DropCharPvpId; }
      set { _DropCharPvpId = value; }
    }
    private int _pvpId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private int _charId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"charId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charId
    {
      get { return _charId; }
      set { _charId = value; }
    }
    /// <summary>
    /// The drop position carries only itemX and itemZ. This contract has no Y member.
    /// </summary>
    private int _itemX;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemX
    {
      get { return _itemX; }
      set { _itemX = value; }
    }
    private int _itemZ;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemZ
    {
      get { return _itemZ; }
      set { _itemZ = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncFollowStateMsg")]
  public partial class SyncFollowStateMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// pvpId and targetId both default to 0, so a SyncFollowStateMsg with both set to zero encodes
    /// to zero bytes.
    /// </summary>
    private int _pvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private int _targetId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetId
    {
      get { return _targetId; }
      set { _targetId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncHurtMsg")]
  public partial class SyncHurtMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The name is spelled hitterpvpId, with a lowercase p. SyncHurtSkillMsg uses hitterPvpId, but
    /// only the field numbers must match on the wire.
    /// </summary>
    private int _hitterpvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hitterpvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitterpvpId
    {
      get { return _hitterpvpId; }
      set { _hitterpvpId = value; }
    }
    /// <summary>
    /// hitGroupIdx, skillId and flyId are plain ints with no range checks in this class. Any value,
    /// including a negative one, is carried as given.
    /// </summary>
    private int _hitGroupIdx;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hitGroupIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitGroupIdx
    {
      get { return _hitGroupIdx; }
      set { _hitGroupIdx = value; }
    }
    private int _skillId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    private int _flyId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flyId
    {
      get { return _flyId; }
      set { _flyId = value; }
    }
    /// <summary>
    /// Holds one SyncBearHurtMsg per bearer. Each element is encoded as a nested sub-message under
    /// tag 5, so a single hurt message can report many bearers, and each bearer can carry many
    /// hits.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SyncBearHurtMsg> _bearHurtList = new global::System.Collections.Generic.List<SyncBearHurtMsg>();
    [global::ProtoBuf.ProtoMember(5, Name=@"bearHurtList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SyncBearHurtMsg> bearHurtList
    {
      get { return _bearHurtList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncBearHurtMsg")]
  public partial class SyncBearHurtMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Field 2 is not declared in this class. If a peer sends field 2, the value is kept in the
    /// extension object rather than lost.
    /// </summary>
    private int _bearerpvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bearerpvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearerpvpId
    {
      get { return _bearerpvpId; }
      set { _bearerpvpId = value; }
    }
    /// <summary>
    /// Declared second but numbered 12. protobuf-net writes members in field-number order, so on
    /// the wire this list comes after synBufferId (11) and before isDead (13). Each
    /// SyncOneHitDataMsg becomes its own sub-message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SyncOneHitDataMsg> _oneHitDataList = new global::System.Collections.Generic.List<SyncOneHitDataMsg>();
    [global::ProtoBuf.ProtoMember(12, Name=@"oneHitDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SyncOneHitDataMsg> oneHitDataList
    {
      get { return _oneHitDataList; }
    }
  
    /// <summary>
    /// Only the X component of a direction is carried. This class has no directionY or directionZ
    /// member.
    /// </summary>
    private int _directionX;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"directionX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int directionX
    {
      get { return _directionX; }
      set { _directionX = value; }
    }
    /// <summary>
    /// A bool with DefaultValue(false) is written only when true, as the tag byte followed by the
    /// single varint byte 1.
    /// </summary>
    private bool _synBreak;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"synBreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool synBreak
    {
      get { return _synBreak; }
      set { _synBreak = value; }
    }
    /// <summary>
    /// hitPointX, hitPointY and hitPointZ form one point, numbered 5 to 7. bearerPointX to
    /// bearerPointZ form a second point, numbered 8 to 10.
    /// </summary>
    private int _hitPointX;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hitPointX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitPointX
    {
      get { return _hitPointX; }
      set { _hitPointX = value; }
    }
    private int _hitPointY;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hitPointY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitPointY
    {
      get { return _hitPointY; }
      set { _hitPointY = value; }
    }
    private int _hitPointZ;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hitPointZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitPointZ
    {
      get { return _hitPointZ; }
      set { _hitPointZ = value; }
    }
    /// <summary>
    /// Like the other coordinates, each bearerPoint axis is an int. A negative coordinate therefore
    /// costs ten bytes under TwosComplement.
    /// </summary>
    private int _bearerPointX;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bearerPointX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearerPointX
    {
      get { return _bearerPointX; }
      set { _bearerPointX = value; }
    }
    private int _bearerPointY;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bearerPointY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearerPointY
    {
      get { return _bearerPointY; }
      set { _bearerPointY = value; }
    }
    private int _bearerPointZ;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bearerPointZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearerPointZ
    {
      get { return _bearerPointZ; }
      set { _bearerPointZ = value; }
    }
    /// <summary>
    /// In this class synBufferId is a single int. SyncBearHurtSkillMsg uses the same name and
    /// number 11 for a list of ints.
    /// </summary>
    private int _synBufferId;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"synBufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int synBufferId
    {
      get { return _synBufferId; }
      set { _synBufferId = value; }
    }
    /// <summary>
    /// Numbered 13, above oneHitDataList. It is written last and, being a bool with a false
    /// default, only when true.
    /// </summary>
    private bool _isDead;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isDead
    {
      get { return _isDead; }
      set { _isDead = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncOneHitDataMsg")]
  public partial class SyncOneHitDataMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// One entry per hit in oneHitDataList. synDamage is the only declared member. A damage of 0 is
    /// not written, so such an entry encodes as an empty sub-message that still counts as one list
    /// item.
    /// </summary>
    private int _synDamage;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"synDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int synDamage
    {
      get { return _synDamage; }
      set { _synDamage = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncHurtSkillMsg")]
  public partial class SyncHurtSkillMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Spelled hitterPvpId here, unlike hitterpvpId in SyncHurtMsg. Code that handles both classes
    /// has to use each spelling as it stands.
    /// </summary>
    private int _hitterPvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hitterPvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hitterPvpId
    {
      get { return _hitterPvpId; }
      set { _hitterPvpId = value; }
    }
    private int _skillId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// Numbered 5, and numbers 3 and 4 are not declared in this class. Any data a peer sends under
    /// 3 or 4 goes to the extension object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SyncBearHurtSkillMsg> _bearHurtList = new global::System.Collections.Generic.List<SyncBearHurtSkillMsg>();
    [global::ProtoBuf.ProtoMember(5, Name=@"bearHurtList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SyncBearHurtSkillMsg> bearHurtList
    {
      get { return _bearHurtList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncBearHurtSkillMsg")]
  public partial class SyncBearHurtSkillMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The declared numbers are 1, 4 and 11. Numbers 2, 3 and 5 to 10 are not used by this
    /// contract.
    /// </summary>
    private int _bearerpvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bearerpvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearerpvpId
    {
      get { return _bearerpvpId; }
      set { _bearerpvpId = value; }
    }
    /// <summary>
    /// IsPacked is not set, so each id is written with its own tag. For example, the three ids 7, 8
    /// and 9 take six bytes: tag 88, which is (11 &lt;&lt; 3) | 0, then the value, for each id.
    /// Unlike single int fields, a 0 in the list is written, because list items are never skipped
    /// for matching a default.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _synBufferId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"synBufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> synBufferId
    {
      // Getter only, so callers fill the existing list. Decoding into an instance that already
      // holds ids appends the new ones after them.
      get { return _synBufferId; }
    }
  
    /// <summary>
    /// Declared after synBufferId but numbered 4, so it is written before the list on the wire.
    /// </summary>
    private int _bearerHpCur;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bearerHpCur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearerHpCur
    {
      get { return _bearerHpCur; }
      set { _bearerHpCur = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncNetSpeedMsg")]
  public partial class SyncNetSpeedMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// netSpeed is carried as given, with no unit or range enforced here. A value of 0 is omitted
    /// from the encoding.
    /// </summary>
    private int _netSpeed;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"netSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int netSpeed
    {
      get { return _netSpeed; }
      set { _netSpeed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncNormalStateMsg")]
  public partial class SyncNormalStateMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The only field is pvpId, so an instance with pvpId 0 encodes to zero bytes but still decodes
    /// to a valid SyncNormalStateMsg.
    /// </summary>
    private int _pvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncPositionMsg")]
  public partial class SyncPositionMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Numbered 1. The coordinates use numbers 2 and 4, and number 3 is not declared.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _x;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    /// <summary>
    /// Numbered 4, not 3. Data a peer sends under number 3 lands in the extension object.
    /// </summary>
    private int _z;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int z
    {
      get { return _z; }
      set { _z = value; }
    }
    /// <summary>
    /// Numbered 5. Like the other fields, a dir of 0 is not written.
    /// </summary>
    private int _dir;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dir
    {
      get { return _dir; }
      set { _dir = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncRestoreMsg")]
  public partial class SyncRestoreMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The only field is pvpId at number 1, with the same zero-means-absent behaviour as in
    /// SyncNormalStateMsg.
    /// </summary>
    private int _pvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncSkillSoulMsg")]
  public partial class SyncSkillSoulMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// Numbering starts at 2 here, and field 1 is not declared. The member is capitalized PvpId,
    /// unlike the pvpId spelling used elsewhere in this namespace.
    /// </summary>
    private int _PvpId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PvpId
    {
      get { return _PvpId; }
      set { _PvpId = value; }
    }
    /// <summary>
    /// SoulCount is a signed int with no bounds check. Any count, including a negative one, is sent
    /// as given.
    /// </summary>
    private int _SoulCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SoulCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SoulCount
    {
      get { return _SoulCount; }
      set { _SoulCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncSkillSpiritRemoveMsg")]
  public partial class SyncSkillSpiritRemoveMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The only field is pvpId. An instance with pvpId 0 encodes to zero bytes.
    /// </summary>
    private int _pvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncUseSkillLinkMsg")]
  public partial class SyncUseSkillLinkMsg : global::ProtoBuf.IExtensible {
    
    /// <summary>
    /// The largest contract in this namespace, with eleven scalar fields numbered 1 to 11 and no
    /// lists.
    /// </summary>
    private int _pvpId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pvpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpId
    {
      get { return _pvpId; }
      set { _pvpId = value; }
    }
    private int _skillId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// skillDir is an int. As with the other direction members, negative values encode in ten
    /// bytes.
    /// </summary>
    private int _skillDir;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillDir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillDir
    {
      get { return _skillDir; }
      set { _skillDir = value; }
    }
    /// <summary>
    /// The target point carries only X and Z, while myPosX to myPosZ carry all three axes. The
    /// underscore in skilltargetP_x is part of both the property and the Name.
    /// </summary>
    private int _skilltargetP_x;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skilltargetP_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skilltargetP_x
    {
      get { return _skilltargetP_x; }
      set { _skilltargetP_x = value; }
    }
    private int _skilltargetP_z;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skilltargetP_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skilltargetP_z
    {
      get { return _skilltargetP_z; }
      set { _skilltargetP_z = value; }
    }
    private int _targetId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetId
    {
      get { return _targetId; }
      set { _targetId = value; }
    }
    /// <summary>
    /// result is written only when true. A reader therefore gets false both when the sender set
    /// false and when the sender never set it.
    /// </summary>
    private bool _result;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// myPosX, myPosY and myPosZ are numbered 8 to 10, after the target fields. The origin on all
    /// three axes is omitted from the encoding.
    /// </summary>
    private int _myPosX;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"myPosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myPosX
    {
      get { return _myPosX; }
      set { _myPosX = value; }
    }
    private int _myPosY;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"myPosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myPosY
    {
      get { return _myPosY; }
      set { _myPosY = value; }
    }
    private int _myPosZ;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"myPosZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myPosZ
    {
      get { return _myPosZ; }
      set { _myPosZ = value; }
    }
    /// <summary>
    /// A seed of 0 is not written, so a reader cannot tell an explicit zero seed from an unset one.
    /// </summary>
    private int _seed;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
