/*
 * Holds a 64-bit id, a string and a flag as one protobuf-net message; each member is optional and
 * is left off the wire when it equals its declared default, so a fresh instance serializes to zero
 * bytes.
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCheckMsg")]
  public partial class PlayerCheckMsg : global::ProtoBuf.IExtensible {
    public PlayerCheckMsg() {}
    
    /// <summary>
    /// This field has no initializer, so it starts at 0, which matches its DefaultValue; a message
    /// without field 1 therefore reads back as 0.
    /// </summary>
    private long _player_id;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long player_id {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _key = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string key {
      get { return _key; }
      set { _key = value; }
    }
    private bool _result = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool result {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Stores fields with numbers this class does not declare; protobuf-net keeps them on read and
    /// writes them back on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
