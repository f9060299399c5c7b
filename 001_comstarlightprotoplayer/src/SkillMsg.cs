/*
 * Carries skill data for protobuf-net in three types. SkillMsg holds the full state: a list of
 * SkillInfoMsg id-and-level pairs, three int lists, an int, and another int list. SkillInfoMsg is
 * one entry of the first list. SkillLvUpMsg is a standalone pair of ints that the other two do not
 * reference. Lists are created empty and filled through their getters, and scalars equal to 0 are
 * omitted on write.
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillMsg")]
  public partial class SkillMsg : global::ProtoBuf.IExtensible {
    public SkillMsg() {}
    
    /// <summary>
    /// Each SkillInfoMsg is one length-prefixed entry; nothing here prevents two entries with the
    /// same skillId, and decoding keeps duplicates in arrival order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillInfoMsg> _skillInfoList = new global::System.Collections.Generic.List<SkillInfoMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"skillInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillInfoMsg> skillInfoList {
      get { return _skillInfoList; }
    }
  
    /// <summary>
    /// The three chain lists are independent, unpacked repeated fields 2 to 4. So [5, 6] in
    /// skillChains1 is written as two field-2 tags, each with a one-byte varint, for 4 bytes in
    /// all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skillChains1 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"skillChains1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillChains1 {
      get { return _skillChains1; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _skillChains2 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"skillChains2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillChains2 {
      get { return _skillChains2; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _skillChains3 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"skillChains3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillChains3 {
      get { return _skillChains3; }
    }
  
    /// <summary>
    /// The default 0 is dropped, so 0 and a missing field both read as 0.
    /// </summary>
    private int _skillResetTime = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillResetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillResetTime {
      get { return _skillResetTime; }
      set { _skillResetTime = value; }
    }
    /// <summary>
    /// An empty list writes nothing for field 6, so a reader cannot tell an empty shortcut list
    /// from one never sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _shortcutSkillId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"shortcutSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> shortcutSkillId {
      get { return _shortcutSkillId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillInfoMsg")]
  public partial class SkillInfoMsg : global::ProtoBuf.IExtensible {
    public SkillInfoMsg() {}
    
    private int _skillId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// A skillLv of 0 is omitted, so an entry with both values 0 encodes to zero bytes; its wrapper
    /// in skillInfoList still takes a tag and a zero length, 2 bytes.
    /// </summary>
    private int _skillLv = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillLv {
      get { return _skillLv; }
      set { _skillLv = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillLvUpMsg")]
  public partial class SkillLvUpMsg : global::ProtoBuf.IExtensible {
    public SkillLvUpMsg() {}
    
    private int _skillId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// Any int is accepted here with no range check; it round-trips as given, with 0 left off the
    /// wire.
    /// </summary>
    private int _skillLevelUpType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillLevelUpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillLevelUpType {
      get { return _skillLevelUpType; }
      set { _skillLevelUpType = value; }
    }
    /// <summary>
    /// Keeps unknown fields for this message alone; they survive a read and re-write of the same
    /// instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
