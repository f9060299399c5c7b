/*
 * Lists shop offers for protobuf-net: ShopCardListMsg only wraps a repeated field of ShopCardMsg.
 * Each ShopCardMsg carries an id, a position, a card template id, a count, a price and a flag. All
 * scalars default to 0 or false and are omitted at those values, so an offer whose index is 0 is
 * sent without field 2 and still reads back as 0.
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCardListMsg")]
  public partial class ShopCardListMsg : global::ProtoBuf.IExtensible {
    public ShopCardListMsg() {}
    
    /// <summary>
    /// Wire order follows list order; nothing makes list position equal each entry's index field,
    /// so a reader that needs offers by index must read that field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShopCardMsg> _shopCards = new global::System.Collections.Generic.List<ShopCardMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"shopCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShopCardMsg> shopCards {
      get { return _shopCards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCardMsg")]
  public partial class ShopCardMsg : global::ProtoBuf.IExtensible {
    public ShopCardMsg() {}
    
    private long _shopCardId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shopCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long shopCardId {
      get { return _shopCardId; }
      set { _shopCardId = value; }
    }
    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index {
      get { return _index; }
      set { _index = value; }
    }
    private int _cardTempId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardTempId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardTempId {
      get { return _cardTempId; }
      set { _cardTempId = value; }
    }
    /// <summary>
    /// count and price are stored as given: no total is computed, and zero or negative values are
    /// accepted, with a negative one taking 10 bytes on the wire.
    /// </summary>
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private int _price = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// Only true is written, so a ShopCardMsg read without field 6 has rs == false.
    /// </summary>
    private bool _rs = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rs {
      get { return _rs; }
      set { _rs = value; }
    }
    /// <summary>
    /// Each ShopCardMsg keeps its own unknown-field store, separate from the one in the list
    /// wrapper.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
