/*
 * Carries one player's account, currency, progress, arena and guild figures as a protobuf-net
 * message with 27 optional fields. Every int field and guildId starts at -1 and declares -1 as its
 * default. So -1 is never written, and an absent field decodes back to -1 because the serializer
 * runs the parameterless constructor first; 0 is a real value and is sent. Nested HeroMsg and
 * CardMsg members are length-prefixed sub-messages, and card is a repeated list filled through its
 * getter.
 */
namespace com.star.light.proto.player {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerMsg")]
  public partial class PlayerMsg : global::ProtoBuf.IExtensible {
    public PlayerMsg() {}
    
    /// <summary>
    /// Unlike the other numeric fields, this one starts at 0, matching its DefaultValue, so a
    /// user_id of 0 is the value that is left out.
    /// </summary>
    private long _user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// The empty string is the default and is skipped; other text is written as length-prefixed
    /// UTF-8.
    /// </summary>
    private string _nick_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nick_name {
      get { return _nick_name; }
      set { _nick_name = value; }
    }
    /// <summary>
    /// Initializer and DefaultValue must stay equal. If the initializer became 0 while the
    /// attribute stayed -1, a sender holding -1 would omit the field and the receiver would read 0.
    /// </summary>
    private int _templateId = -1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int templateId {
      get { return _templateId; }
      set { _templateId = value; }
    }
    /// <summary>
    /// TwosComplement is plain varint encoding: gold = 300 costs a 1-byte tag plus 2 bytes, while a
    /// negative value other than the omitted -1, such as -2, costs 10 bytes.
    /// </summary>
    private int _gold = -1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _diamond = -1;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    private int _state = -1;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// level and exp are independent fields; nothing here keeps them consistent or checks their
    /// ranges, so any int, including negatives other than -1, round-trips as given.
    /// </summary>
    private int _level = -1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _exp = -1;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int exp {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _noviceProcess = -1;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"noviceProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int noviceProcess {
      get { return _noviceProcess; }
      set { _noviceProcess = value; }
    }
    private int _fightStrength = -1;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fightStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int fightStrength {
      get { return _fightStrength; }
      set { _fightStrength = value; }
    }
    /// <summary>
    /// Null is the default, so an unset hero_info is not written and a reader sees null, not an
    /// empty HeroMsg.
    /// </summary>
    private HeroMsg _hero_info = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hero_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroMsg hero_info {
      get { return _hero_info; }
      set { _hero_info = value; }
    }
    /// <summary>
    /// Repeated field 12 has no setter; each CardMsg is written as its own length-prefixed entry,
    /// and decoding appends to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CardMsg> _card = new global::System.Collections.Generic.List<CardMsg>();
    [global::ProtoBuf.ProtoMember(12, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CardMsg> card {
      get { return _card; }
    }
  
    /// <summary>
    /// Both bools in this class default to false, so only true is written and a missing field reads
    /// back as false.
    /// </summary>
    private bool _isInBattle = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isInBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isInBattle {
      get { return _isInBattle; }
      set { _isInBattle = value; }
    }
    private bool _isRobet = default(bool);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isRobet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isRobet {
      get { return _isRobet; }
      set { _isRobet = value; }
    }
    /// <summary>
    /// This is a separate field from card: putting an object here does not add it to card, and each
    /// one is serialized on its own.
    /// </summary>
    private CardMsg _uniqueCard = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"uniqueCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardMsg uniqueCard {
      get { return _uniqueCard; }
      set { _uniqueCard = value; }
    }
    /// <summary>
    /// From field 16 on, the tag needs two bytes because (16 &lt;&lt; 3) | 0 = 128 is above 127;
    /// score = 0 therefore costs 3 bytes, while the default -1 costs none.
    /// </summary>
    private int _score = -1;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    private int _battleTimes = -1;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int battleTimes {
      get { return _battleTimes; }
      set { _battleTimes = value; }
    }
    private int _arenaLvl = -1;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"arenaLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int arenaLvl {
      get { return _arenaLvl; }
      set { _arenaLvl = value; }
    }
    private int _winNum = -1;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"winNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int winNum {
      get { return _winNum; }
      set { _winNum = value; }
    }
    private int _threeMedalWinNum = -1;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"threeMedalWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int threeMedalWinNum {
      get { return _threeMedalWinNum; }
      set { _threeMedalWinNum = value; }
    }
    private int _historyMaxScore = -1;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"historyMaxScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int historyMaxScore {
      get { return _historyMaxScore; }
      set { _historyMaxScore = value; }
    }
    /// <summary>
    /// A plain int with no link to the card list; nothing checks it against card.Count.
    /// </summary>
    private int _currentCardGroup = -1;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"currentCardGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int currentCardGroup {
      get { return _currentCardGroup; }
      set { _currentCardGroup = value; }
    }
    /// <summary>
    /// This is the only long here that defaults to -1; as with the ints, -1 is skipped on write,
    /// whereas guildId = 0 is sent.
    /// </summary>
    private long _guildId = -1L;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1L)]
    public long guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }
    private int _denoteTime = -1;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"denoteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int denoteTime {
      get { return _denoteTime; }
      set { _denoteTime = value; }
    }
    private int _denoteTotal = -1;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"denoteTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int denoteTotal {
      get { return _denoteTotal; }
      set { _denoteTotal = value; }
    }
    private int _seekHelpTime = -1;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"seekHelpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int seekHelpTime {
      get { return _seekHelpTime; }
      set { _seekHelpTime = value; }
    }
    private int _facebookState = -1;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"facebookState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int facebookState {
      get { return _facebookState; }
      set { _facebookState = value; }
    }
    /// <summary>
    /// Stores fields whose numbers this class does not declare; protobuf-net keeps them from a read
    /// and writes them back, so a message passed through this class keeps fields it does not know.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
