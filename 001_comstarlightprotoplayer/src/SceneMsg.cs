/*
 * Describes a scene for protobuf-net as a tree: SceneMsg holds a list of CampMsg, and each CampMsg
 * holds a PlayerMsg and a list of SceneEntityMsg entries. Each entity carries its own ids, owner
 * and camp number. Readers walk SceneMsg.camp, then each CampMsg.pvpEntity. Every list is created
 * empty at construction and filled through its getter. Every scalar default of 0 or false is left
 * off the wire, so zero ids and camp 0 cannot be told apart from unset values.
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneEntityMsg")]
  public partial class SceneEntityMsg : global::ProtoBuf.IExtensible {
    public SceneEntityMsg() {}
    
    /// <summary>
    /// id, charid and nodeId are separate ints; nothing here ties an entity to its CampMsg except
    /// its position in that camp's list and its own camp value.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _charid = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charid {
      get { return _charid; }
      set { _charid = value; }
    }
    private int _nodeId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nodeId {
      get { return _nodeId; }
      set { _nodeId = value; }
    }
    /// <summary>
    /// Unlike the other ids in this class, this one is 64-bit; owerId 0 is the default and is not
    /// written.
    /// </summary>
    private long _owerId = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"owerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long owerId {
      get { return _owerId; }
      set { _owerId = value; }
    }
    /// <summary>
    /// Holds a camp number per entity; CampMsg also has a camp int, and nothing here checks that
    /// the two agree.
    /// </summary>
    private int _camp = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int camp {
      get { return _camp; }
      set { _camp = value; }
    }
    private bool _rs = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rs {
      get { return _rs; }
      set { _rs = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CampMsg")]
  public partial class CampMsg : global::ProtoBuf.IExtensible {
    public CampMsg() {}
    
    /// <summary>
    /// Entities are written in list order, one length-prefixed entry each under field 1, and
    /// decoding appends them in the same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SceneEntityMsg> _pvpEntity = new global::System.Collections.Generic.List<SceneEntityMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"pvpEntity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SceneEntityMsg> pvpEntity {
      get { return _pvpEntity; }
    }
  
    /// <summary>
    /// Null by default and then left out, so a CampMsg read without field 2 has player == null.
    /// </summary>
    private PlayerMsg _player = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerMsg player {
      get { return _player; }
      set { _player = value; }
    }
    private int _camp = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int camp {
      get { return _camp; }
      set { _camp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneMsg")]
  public partial class SceneMsg : global::ProtoBuf.IExtensible {
    public SceneMsg() {}
    
    /// <summary>
    /// Despite its name, this is the list of CampMsg objects, not an int like CampMsg.camp and
    /// SceneEntityMsg.camp; code reading a camp number must go one level down.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CampMsg> _camp = new global::System.Collections.Generic.List<CampMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CampMsg> camp {
      get { return _camp; }
    }
  
    /// <summary>
    /// sceneId and newbeeType default to 0 and are then omitted; a SceneMsg with no camps and both
    /// values zero encodes to an empty byte array.
    /// </summary>
    private int _sceneId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId {
      get { return _sceneId; }
      set { _sceneId = value; }
    }
    private int _newbeeType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newbeeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newbeeType {
      get { return _newbeeType; }
      set { _newbeeType = value; }
    }
    /// <summary>
    /// Unknown fields read into a SceneMsg are kept here and written again, separately from those
    /// held by each nested CampMsg.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
