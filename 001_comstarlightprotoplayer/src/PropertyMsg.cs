/*
 * Holds eight loosely named optional values of mixed types (longs, a string, a list of longs,
 * bools and an int) for protobuf-net serialization. Every scalar starts at its type's default of
 * 0, false or an empty string. That default is dropped on write, so a new instance with nothing
 * set serializes to no bytes. The class validates none of the values.
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropertyMsg")]
  public partial class PropertyMsg : global::ProtoBuf.IExtensible {
    public PropertyMsg() {}
    
    private long _param_1 = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"param_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param_1 {
      get { return _param_1; }
      set { _param_1 = value; }
    }
    private long _param_2 = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param_2 {
      get { return _param_2; }
      set { _param_2 = value; }
    }
    /// <summary>
    /// A string sits at field 3 between numeric fields; changing its type or number would make
    /// messages already encoded by the other side decode wrongly.
    /// </summary>
    private string _param_3 = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param_3 {
      get { return _param_3; }
      set { _param_3 = value; }
    }
    /// <summary>
    /// Field 4 is repeated and unpacked, so each long becomes its own tag and varint; three entries
    /// of 1 each cost 6 bytes. The list is never null, and decoding appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _param_4 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(4, Name=@"param_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> param_4 {
      get { return _param_4; }
    }
  
    private bool _param_5 = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool param_5 {
      get { return _param_5; }
      set { _param_5 = value; }
    }
    private long _param_6 = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long param_6 {
      get { return _param_6; }
      set { _param_6 = value; }
    }
    private bool _param_7 = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool param_7 {
      get { return _param_7; }
      set { _param_7 = value; }
    }
    /// <summary>
    /// param_8 is 32-bit while param_1, param_2 and param_6 are 64-bit; all use TwosComplement, so
    /// -1 in any of them costs 10 bytes on the wire.
    /// </summary>
    private int _param_8 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"param_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param_8 {
      get { return _param_8; }
      set { _param_8 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
