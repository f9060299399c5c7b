/*
 * Defines eight protobuf-net message contracts and one nested enum for exchanging player data:
 * card boxes and card commands built from CardMsg entries, chat batches built from ChatInfoMsg
 * entries, and account, guild and guild-member records. The classes hold no logic of their own.
 * protobuf-net reads the ProtoMember tag numbers to encode and decode each property, and those
 * numbers, not property names or declaration order, identify a field on the wire. Nesting ties the
 * types together: BoxMsg and CardCmdMsg carry lists of CardMsg, ChatInfosMsg carries a list of
 * ChatInfoMsg, and ChatInfoMsg holds a LanguageMsg and a list of ItemInfoMsg. Every class
 * implements IExtensible, so fields it does not recognise are kept and written back out instead of
 * being dropped.
 */
namespace com.star.light.proto.player
{
  #region Messages

    /// <summary>
    /// BoxMsg has seven scalar fields, a repeated CardMsg list under tag 8 and two bools. No field
    /// is required, so an empty payload decodes to an instance with all numbers zero, both bools
    /// false and an empty cards list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BoxMsg")]
  public class BoxMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor before it fills fields. The field
    /// initializers below therefore supply the value kept for any tag missing from the payload.
    /// </summary>
    public BoxMsg() {}

    /// <summary>
    /// The long is encoded as a plain varint (TwosComplement, not zigzag). For example, 300 takes
    /// two bytes (0xAC 0x02), while a negative value is sign-extended and takes ten bytes.
    /// </summary>
    private long _boxId = default(long);
    /// <summary>
    /// IsRequired = false combined with DefaultValue(0) makes protobuf-net skip this field when it
    /// holds 0. A receiver cannot tell an explicit 0 from an omitted field, because both read back
    /// as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long boxId
    {
      get { return _boxId; }
      set { _boxId = value; }
    }
    private int _cardPackId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardPackId
    {
      get { return _cardPackId; }
      set { _cardPackId = value; }
    }
    /// <summary>
    /// A negative int here is also sign-extended to 64 bits on the wire, so -1 costs ten bytes,
    /// while small positive values cost one or two.
    /// </summary>
    private int _boxType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boxType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boxType
    {
      get { return _boxType; }
      set { _boxType = value; }
    }
    private int _num = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// The value is a 32-bit int, so whatever scale the sender uses must fit in Int32. A value of 0
    /// is not written, and it reads back as 0.
    /// </summary>
    private int _startTime = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private int _starNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"starNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int starNum
    {
      get { return _starNum; }
      set { _starNum = value; }
    }
    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter. protobuf-net appends decoded CardMsg entries
    /// into this instance, and callers change its contents with Add or Clear rather than by
    /// assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg> _cards = new global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg>();
    /// <summary>
    /// This is a repeated message field: each CardMsg is written as its own length-delimited tag-8
    /// record in list order. An empty list writes nothing, and decoding into an instance that
    /// already has cards appends to them, so clear the list first to replace it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg> cards
    {
      get { return _cards; }
    }
  
    /// <summary>
    /// A bool is written as a one-byte varint only when it is true. Because the default is false,
    /// false is omitted and an absent tag reads back as false.
    /// </summary>
    private bool _isDiamond = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isDiamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isDiamond
    {
      get { return _isDiamond; }
      set { _isDiamond = value; }
    }
    /// <summary>
    /// The same omission rule applies: rs = false is not written, so a receiver sees false both for
    /// an explicit false and for a missing field.
    /// </summary>
    private bool _rs = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool rs
    {
      get { return _rs; }
      set { _rs = value; }
    }
    /// <summary>
    /// The field starts null and is allocated only when protobuf-net asks with createIfMissing =
    /// true, which happens when unknown tags are read. It then keeps those raw fields so they are
    /// written back when this object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The method is an explicit interface implementation, so the hook stays off the public
    /// surface. It passes the field by ref to Extensible.GetExtensionObject, which creates and
    /// stores the storage lazily.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// CardCmdMsg carries a command id, a repeated CardMsg list under tag 2 and a set of scalar card
  /// fields, all optional. Fields left at 0 or false are not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardCmdMsg")]
  public class CardCmdMsg : global::ProtoBuf.IExtensible
  {
    public CardCmdMsg() {}

    /// <summary>
    /// cardCmdId is tag 1. A value of 0 is omitted, so a receiver that branches on this id gets 0
    /// both for an explicit 0 and for a missing field.
    /// </summary>
    private int _cardCmdId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardCmdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardCmdId
    {
      get { return _cardCmdId; }
      set { _cardCmdId = value; }
    }
    /// <summary>
    /// As with BoxMsg.cards, the list has no setter, and decoding appends each tag-2 entry to it.
    /// Merging a second payload into the same instance adds to the existing cards rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg> _card = new global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg>();
    [global::ProtoBuf.ProtoMember(2, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg> card
    {
      get { return _card; }
    }
  
    private int _cardId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardId
    {
      get { return _cardId; }
      set { _cardId = value; }
    }
    private int _cardNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardNum
    {
      get { return _cardNum; }
      set { _cardNum = value; }
    }
    /// <summary>
    /// Here cardPos is an int, while CardMsg.cardPos is a string. They are separate fields on
    /// separate messages, and nothing in this code converts between them.
    /// </summary>
    private int _cardPos = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardPos
    {
      get { return _cardPos; }
      set { _cardPos = value; }
    }
    private int _targetCardId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetCardId
    {
      get { return _targetCardId; }
      set { _targetCardId = value; }
    }
    /// <summary>
    /// resutl is encoded under the name and tag shown. A value of false is not written, so callers
    /// cannot tell it apart from a message that never set the field.
    /// </summary>
    private bool _resutl = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resutl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool resutl
    {
      get { return _resutl; }
      set { _resutl = value; }
    }
    private int _cardlvl = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cardlvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardlvl
    {
      get { return _cardlvl; }
      set { _cardlvl = value; }
    }
    /// <summary>
    /// cardGroup is tag 9, the highest tag in this message. Adding a new field means choosing an
    /// unused tag number, not reusing one of 1 to 9.
    /// </summary>
    private int _cardGroup = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cardGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardGroup
    {
      get { return _cardGroup; }
      set { _cardGroup = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// CardMsg is the leaf record held in BoxMsg.cards and CardCmdMsg.card. It is encoded as a nested
  /// length-delimited message inside those lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardMsg")]
  public class CardMsg : global::ProtoBuf.IExtensible
  {
    public CardMsg() {}
    
    private int _cardId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardId
    {
      get { return _cardId; }
      set { _cardId = value; }
    }
    private int _cardNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardNum
    {
      get { return _cardNum; }
      set { _cardNum = value; }
    }
    private int _cardLvl = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cardLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cardLvl
    {
      get { return _cardLvl; }
      set { _cardLvl = value; }
    }
    /// <summary>
    /// The string is written length-prefixed as UTF-8. An empty string equals the DefaultValue and
    /// is not written, so an empty position and a missing one both read back as "".
    /// </summary>
    private string _cardPos = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cardPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cardPos
    {
      get { return _cardPos; }
      set { _cardPos = value; }
    }
    /// <summary>
    /// createTime is a 32-bit int encoded as a varint. Values from 0 up to 127 take one byte, and 0
    /// itself is omitted.
    /// </summary>
    private int _createTime = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    /// <summary>
    /// addNum uses the same plain varint encoding, so a negative value would be sign-extended and
    /// take ten bytes.
    /// </summary>
    private int _addNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addNum
    {
      get { return _addNum; }
      set { _addNum = value; }
    }
    private int _battleTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleTime
    {
      get { return _battleTime; }
      set { _battleTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ChatInfosMsg's only content is a repeated ChatInfoMsg under tag 1. This gives a batch of chat
  /// entries a single message type that can be encoded or decoded in one call.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatInfosMsg")]
  public class ChatInfosMsg : global::ProtoBuf.IExtensible
  {
    public ChatInfosMsg() {}
    
    /// <summary>
    /// Entries decode in wire order and are appended to this readonly list. An empty batch writes
    /// no bytes at all for the field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.star.light.proto.player.ChatInfoMsg> _chatInfo = new global::System.Collections.Generic.List<com.star.light.proto.player.ChatInfoMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.star.light.proto.player.ChatInfoMsg> chatInfo
    {
      get { return _chatInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ChatInfoMsg declares its members in a different order from their tags (7, 1, 2, 10 and so on).
  /// The tag numbers alone decide how fields are matched, so reordering the declarations does not
  /// change compatibility.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatInfoMsg")]
  public class ChatInfoMsg : global::ProtoBuf.IExtensible
  {
    public ChatInfoMsg() {}
    
    /// <summary>
    /// vipLv is tag 7 even though it is declared first. Changing this number would make older
    /// payloads decode the value as an unknown field, which goes into the extension storage.
    /// </summary>
    private int _vipLv = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipLv
    {
      get { return _vipLv; }
      set { _vipLv = value; }
    }
    /// <summary>
    /// The default is WORLD (1), not 0. Because DefaultValue is also WORLD, a WORLD message omits
    /// tag 1, and a payload without tag 1 reads back as WORLD rather than as an unnamed zero value.
    /// </summary>
    private com.star.light.proto.player.ChatInfoMsg.ChatType _chatType = com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD)]
    public com.star.light.proto.player.ChatInfoMsg.ChatType chatType
    {
      get { return _chatType; }
      set { _chatType = value; }
    }
    private string _content = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// speakerId and toId are longs encoded as plain varints. An id of 0 is not written and is
    /// indistinguishable from an absent id.
    /// </summary>
    private long _speakerId = default(long);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"speakerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long speakerId
    {
      get { return _speakerId; }
      set { _speakerId = value; }
    }
    private long _toId = default(long);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"toId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long toId
    {
      get { return _toId; }
      set { _toId = value; }
    }
    private int _jobId = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"jobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jobId
    {
      get { return _jobId; }
      set { _jobId = value; }
    }
    /// <summary>
    /// The byte array starts null, and its DefaultValue is null, so a null voice is not written.
    /// When present, the bytes are sent length-delimited as they are, and this class imposes no
    /// size limit.
    /// </summary>
    private byte[] _voice;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"voice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] voice
    {
      get { return _voice; }
      set { _voice = value; }
    }
    /// <summary>
    /// timeLeng is an int sent only when it is non-zero. Nothing here checks it against the length
    /// of voice.
    /// </summary>
    private int _timeLeng = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"timeLeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int timeLeng
    {
      get { return _timeLeng; }
      set { _timeLeng = value; }
    }
    private long _voiceId = default(long);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"voiceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long voiceId
    {
      get { return _voiceId; }
      set { _voiceId = value; }
    }
    /// <summary>
    /// This is a repeated long without IsPacked, so each id is written with its own tag-3 key
    /// followed by its varint. Three ids produce three key/value pairs, and decoding appends them
    /// to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _playerIds = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(3, Name=@"playerIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> playerIds
    {
      get { return _playerIds; }
    }
  
    /// <summary>
    /// isNotice is sent only when true. A missing field and an explicit false both read back as
    /// false.
    /// </summary>
    private bool _isNotice = default(bool);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNotice
    {
      get { return _isNotice; }
      set { _isNotice = value; }
    }
    /// <summary>
    /// para1 defaults to "", and an empty value is not written. A null assigned here is also not
    /// encoded as a value.
    /// </summary>
    private string _para1 = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"para1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string para1
    {
      get { return _para1; }
      set { _para1 = value; }
    }
    /// <summary>
    /// itemIds follows the same unpacked repeated-long encoding as playerIds, under tag 5.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _itemIds = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(5, Name=@"itemIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> itemIds
    {
      get { return _itemIds; }
    }
  
    private string _speakerName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"speakerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string speakerName
    {
      get { return _speakerName; }
      set { _speakerName = value; }
    }
    /// <summary>
    /// sysMsg is a nested message that defaults to null and is written only when set. A payload
    /// without tag 17 leaves it null, so readers must check for null before using it.
    /// </summary>
    private com.star.light.proto.player.LanguageMsg _sysMsg = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sysMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.star.light.proto.player.LanguageMsg sysMsg
    {
      get { return _sysMsg; }
      set { _sysMsg = value; }
    }
    /// <summary>
    /// Each ItemInfoMsg is written as its own length-delimited tag-8 record. Decoding appends the
    /// records to this readonly list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<com.star.light.proto.player.ItemInfoMsg> _itemInfos = new global::System.Collections.Generic.List<com.star.light.proto.player.ItemInfoMsg>();
    [global::ProtoBuf.ProtoMember(8, Name=@"itemInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<com.star.light.proto.player.ItemInfoMsg> itemInfos
    {
      get { return _itemInfos; }
    }
  
    private string _toName = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"toName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string toName
    {
      get { return _toName; }
      set { _toName = value; }
    }
    /// <summary>
    /// sendTime is a 32-bit int under tag 18. Like the other ints, it is omitted when it is 0.
    /// </summary>
    private int _sendTime = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sendTime
    {
      get { return _sendTime; }
      set { _sendTime = value; }
    }
    /// <summary>
    /// guildIcron, tag 19, is the highest tag in ChatInfoMsg. A new field needs a number not used
    /// by tags 1 to 19.
    /// </summary>
    private int _guildIcron = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"guildIcron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildIcron
    {
      get { return _guildIcron; }
      set { _guildIcron = value; }
    }
    /// <summary>
    /// This is the same lazy unknown-field storage as in BoxMsg. It is what preserves tags from a
    /// newer sender when this message is decoded and encoded again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Each ProtoEnum Value fixes the number sent on the wire, so renaming a member does not change
    /// the encoding but changing a Value does. The enum has no member for 0, which is why the
    /// chatType field starts at WORLD instead of default(ChatType).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ChatType")]
    public enum ChatType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"WORLD", Value=1)]
      WORLD = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PRIVATE", Value=2)]
      PRIVATE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ADMIN", Value=3)]
      ADMIN = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ANNOUCE", Value=4)]
      ANNOUCE = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=5)]
      GUILD = 5
    }
  
  }

  /// <summary>
  /// FacebookMsg is a flat record of ints and strings. Its rs is an int, unlike the bool rs in
  /// BoxMsg, so the two fields are not interchangeable even though they share a name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FacebookMsg")]
  public class FacebookMsg : global::ProtoBuf.IExtensible
  {
    public FacebookMsg() {}
    
    private int _rs = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rs
    {
      get { return _rs; }
      set { _rs = value; }
    }
    /// <summary>
    /// nick_name is sent as length-prefixed UTF-8 only when it is non-empty.
    /// </summary>
    private string _nick_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nick_name
    {
      get { return _nick_name; }
      set { _nick_name = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// facebookId is carried as a string rather than a number, so any leading zeros or non-digit
    /// characters pass through unchanged.
    /// </summary>
    private string _facebookId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"facebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string facebookId
    {
      get { return _facebookId; }
      set { _facebookId = value; }
    }
    /// <summary>
    /// platform is a bare int code. The values it can take are not defined in this code.
    /// </summary>
    private int _platform = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    private string _inviteId = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"inviteId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string inviteId
    {
      get { return _inviteId; }
      set { _inviteId = value; }
    }
    /// <summary>
    /// state is 0 by default and is omitted when it is 0, so any code that treats 0 as a real state
    /// cannot tell it apart from an unset field.
    /// </summary>
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// inviteCount is a 32-bit varint. Values above Int32.MaxValue cannot be represented.
    /// </summary>
    private int _inviteCount = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"inviteCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int inviteCount
    {
      get { return _inviteCount; }
      set { _inviteCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// GuildMsg is a guild summary. Tags 1 to 10 are assigned in declaration order, with the long id
  /// under tag 8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMsg")]
  public class GuildMsg : global::ProtoBuf.IExtensible
  {
    public GuildMsg() {}
    
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// icron is an int code sent only when it is non-zero. Its meaning is not defined in this code.
    /// </summary>
    private int _icron = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icron
    {
      get { return _icron; }
      set { _icron = value; }
    }
    private int _rewardCup = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardCup
    {
      get { return _rewardCup; }
      set { _rewardCup = value; }
    }
    private int _memberNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"memberNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int memberNum
    {
      get { return _memberNum; }
      set { _memberNum = value; }
    }
    private int _joinSet = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"joinSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int joinSet
    {
      get { return _joinSet; }
      set { _joinSet = value; }
    }
    /// <summary>
    /// joinNeedRewarcCup is encoded under this exact name and tag 6. Renaming the property would
    /// not change the encoding, because the tag number identifies the field.
    /// </summary>
    private int _joinNeedRewarcCup = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"joinNeedRewarcCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int joinNeedRewarcCup
    {
      get { return _joinNeedRewarcCup; }
      set { _joinNeedRewarcCup = value; }
    }
    private string _describe = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string describe
    {
      get { return _describe; }
      set { _describe = value; }
    }
    /// <summary>
    /// The guild id is a long. An id of 0 is omitted on the wire and reads back as 0 whether or not
    /// the sender set it.
    /// </summary>
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _denote = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"denote", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int denote
    {
      get { return _denote; }
      set { _denote = value; }
    }
    /// <summary>
    /// onlineNum is a 32-bit int sent only when it is non-zero.
    /// </summary>
    private int _onlineNum = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"onlineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int onlineNum
    {
      get { return _onlineNum; }
      set { _onlineNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// GuildMemberMsg is a per-member record. Its userId is a long under tag 6, and its isDel flag is
  /// a bool under tag 8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberMsg")]
  public class GuildMemberMsg : global::ProtoBuf.IExtensible
  {
    public GuildMemberMsg() {}
    
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _icron = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icron
    {
      get { return _icron; }
      set { _icron = value; }
    }
    private int _denote = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"denote", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int denote
    {
      get { return _denote; }
      set { _denote = value; }
    }
    /// <summary>
    /// vaction is an int code, encoded as a plain varint.
    /// </summary>
    private int _vaction = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vaction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vaction
    {
      get { return _vaction; }
      set { _vaction = value; }
    }
    private int _rewardCup = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardCup
    {
      get { return _rewardCup; }
      set { _rewardCup = value; }
    }
    private long _userId = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
    private int _arenaLvl = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"arenaLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaLvl
    {
      get { return _arenaLvl; }
      set { _arenaLvl = value; }
    }
    /// <summary>
    /// isDel is sent only when true. A receiver decoding an older payload without tag 8 reads
    /// false.
    /// </summary>
    private bool _isDel = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isDel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isDel
    {
      get { return _isDel; }
      set { _isDel = value; }
    }
    /// <summary>
    /// guildScore is tag 9. A negative score would be sign-extended and take ten bytes on the wire.
    /// </summary>
    private int _guildScore = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guildScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildScore
    {
      get { return _guildScore; }
      set { _guildScore = value; }
    }
    /// <summary>
    /// This holds unknown tags read for this member. It stays null until protobuf-net first
    /// requests storage, and its contents are re-emitted when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}
