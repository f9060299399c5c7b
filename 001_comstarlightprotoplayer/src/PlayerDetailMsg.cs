/*
 * Bundles a nested PlayerMsg, a list of ItemInfoMsg entries, a SkillMsg, two flags and a list of
 * ints into one protobuf-net message. Nested messages are written as length-prefixed sub-messages
 * and are omitted while null. The lists are filled by the serializer through their getters. A
 * reader must therefore treat a null sub-message or an empty list as "not sent".
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerDetailMsg")]
  public partial class PlayerDetailMsg : global::ProtoBuf.IExtensible {
    public PlayerDetailMsg() {}
    
    private PlayerMsg _player_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerMsg player_info {
      get { return _player_info; }
      set { _player_info = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds each decoded element to this
    /// existing list; merging data into an instance that already has items appends rather than
    /// replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfoMsg> _item_info = new global::System.Collections.Generic.List<ItemInfoMsg>();
    [global::ProtoBuf.ProtoMember(2, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfoMsg> item_info {
      get { return _item_info; }
    }
  
    private SkillMsg _skill_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillMsg skill_info {
      get { return _skill_info; }
      set { _skill_info = value; }
    }
    /// <summary>
    /// Only true is written, because false is the default and is dropped; a reader cannot tell
    /// false from absent.
    /// </summary>
    private bool _isRobot = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isRobot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isRobot {
      get { return _isRobot; }
      set { _isRobot = value; }
    }
    /// <summary>
    /// The field is not marked packed, so each int goes out as its own field-5 tag plus a varint;
    /// under TwosComplement any negative value takes 10 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skillTalentBuff = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"skillTalentBuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillTalentBuff {
      get { return _skillTalentBuff; }
    }
  
    private bool _isNewbie = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isNewbie", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNewbie {
      get { return _isNewbie; }
      set { _isNewbie = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
