/*
 * Packs the parameters of an item operation into one protobuf-net message of eighteen tags:
 * sixteen optional integers and two repeated integer lists. The class enforces no relation between
 * the fields and serialises whatever is set. Scalars at 0 are dropped from the output, and each
 * list writes one keyed varint per element. Tags this class does not know are held in the
 * extension object and written back out.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace com.star.light.proto.player
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PropOperatorMsg")]
    public class PropOperatorMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields for tags 1 to 8 are declared together here, apart from their
        /// properties. protobuf-net finds members through the ProtoMember attributes on the
        /// properties and writes in tag-number order, so this layout has no effect on the wire.
        /// </summary>
        private int _operatorType = default(int);
        private int _srcInventoryType = default(int);
        private int _destInventoryType = default(int);
        /// <summary>
        /// Position indexes are plain ints with no bounds check, so a negative or out-of-range
        /// index is serialised unchanged. A negative index also costs ten bytes as a varint.
        /// </summary>
        private int _srcPosIndex = default(int);
        private int _destPosIndex = default(int);
        private int _propCount = default(int);
        private int _enchantCritNum = default(int);
        private int _enchantExp = default(int);
        /// <summary>
        /// Zero is both the default and the value of an unset field, so a reader cannot tell
        /// whether operatorType was set to 0 or left unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"operatorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int operatorType
        {
            get { return _operatorType; }
            set { _operatorType = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"srcInventoryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int srcInventoryType
        {
            get { return _srcInventoryType; }
            set { _srcInventoryType = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"destInventoryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int destInventoryType
        {
            get { return _destInventoryType; }
            set { _destInventoryType = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"srcPosIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int srcPosIndex
        {
            get { return _srcPosIndex; }
            set { _srcPosIndex = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"destPosIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int destPosIndex
        {
            get { return _destPosIndex; }
            set { _destPosIndex = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"propCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propCount
        {
            get { return _propCount; }
            set { _propCount = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"enchantCritNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchantCritNum
        {
            get { return _enchantCritNum; }
            set { _enchantCritNum = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"enchantExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchantExp
        {
            get { return _enchantExp; }
            set { _enchantExp = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _equipPosList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is repeated and unpacked, so each element is its own tag-9 entry with key byte
        /// 0x48. The positions 1, 2, 3 encode as 48 01 48 02 48 03. The list has no setter, so
        /// decoding appends to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"equipPosList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> equipPosList
        {
            get { return _equipPosList; }
        }

        private int _inlayIndex = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"inlayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlayIndex
        {
            get { return _inlayIndex; }
            set { _inlayIndex = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _equipIdList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Uses the same layout as equipPosList under tag 11, with key byte 0x58. Nothing ties its
        /// length to equipPosList, and duplicates are kept as sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"equipIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> equipIdList
        {
            get { return _equipIdList; }
        }

        private int _smeltValue = default(int);
        /// <summary>
        /// smeltValue, smeltGold and smeltChip are separate ints with no sum or cap enforced here.
        /// Each one is written or dropped on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"smeltValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int smeltValue
        {
            get { return _smeltValue; }
            set { _smeltValue = value; }
        }
        private int _smeltGold = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"smeltGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int smeltGold
        {
            get { return _smeltGold; }
            set { _smeltGold = value; }
        }
        private int _smeltChip = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"smeltChip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int smeltChip
        {
            get { return _smeltChip; }
            set { _smeltChip = value; }
        }
        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte, 0x78, since a single-byte key holds
        /// tag numbers only up to 15.
        /// </summary>
        private int _strongOperType = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"strongOperType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int strongOperType
        {
            get { return _strongOperType; }
            set { _strongOperType = value; }
        }
        private int _equipSynthetiseType = default(int);
        /// <summary>
        /// From tag 16 the key needs two bytes: (16 &lt;&lt; 3) | 0 = 128 encodes as 80 01. An
        /// equipSynthetiseType of 2 therefore takes 80 01 02, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"equipSynthetiseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipSynthetiseType
        {
            get { return _equipSynthetiseType; }
            set { _equipSynthetiseType = value; }
        }
        private int _selectType = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"selectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int selectType
        {
            get { return _selectType; }
            set { _selectType = value; }
        }
        private int _suitType = default(int);
        /// <summary>
        /// With tag 18 the key is 144, written as 90 01. As with every scalar here, a suitType of 0
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"suitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int suitType
        {
            get { return _suitType; }
            set { _suitType = value; }
        }
        /// <summary>
        /// This stays null until protobuf-net needs it. When an incoming message carries a tag
        /// outside 1 to 18, its bytes are kept here and written out again on the next
        /// serialisation.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021
