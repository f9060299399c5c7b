/*
 * Describes one inventory item as a protobuf-net message: its id, template, position, stack count,
 * inventory type, bind flag, gain time and stronger level. It also holds four inlay slots, an
 * advance level, star exp, newHighFS and a repeated list of AttributeInfoMsg pairs.
 * ItemMoveUpdateMsg wraps one item per change, and ItemMovedListMsg collects those changes. Apart
 * from isBind and the list, every field is a plain varint int or long that is omitted while it is
 * 0.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"ItemInfoMsg")]
    [global::System.Serializable]
    public class ItemInfoMsg : IExtensible
    {
        /// <summary>
        /// attributeInfo is declared first but carries tag 13, between inlay4 at 12 and
        /// equipAdvanceLv at 14, and protobuf-net writes members in tag order. So on the wire the
        /// list comes after the four inlays, with each entry as its own length-prefixed tag-13
        /// submessage. The list is readonly and never null, and an empty list writes nothing.
        /// </summary>
        private readonly List<AttributeInfoMsg> _attributeInfo = new List<AttributeInfoMsg>();
        private long _itemId;
        private int _templateId;
        private int _pos;
        private int _stackCount;
        private int _inventoryType;
        private bool _isBind;
        private int _gainTime;
        private int _strongerLv;
        private int _inlay1;
        private int _inlay2;
        private int _inlay3;
        private int _inlay4;
        private int _equipAdvanceLv;
        private int _equipStarExp;
        private int _newHighFS;
        public ItemInfoMsg()
        {
        }

        [ProtoMember(13, Name = @"attributeInfo", DataFormat = DataFormat.Default)]
        public List<AttributeInfoMsg> attributeInfo
        {
            get { return _attributeInfo; }
        }

        /// <summary>
        /// itemId is the item's only long field. The other numeric fields are int and cannot hold
        /// values beyond 2147483647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        /// <summary>
        /// pos, stackCount and inventoryType default to 0 and are then not written. A reader that
        /// gets no tag 3 sees pos 0, the same as an item explicitly placed at position 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stackCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stackCount
        {
            get { return _stackCount; }
            set { _stackCount = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"inventoryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inventoryType
        {
            get { return _inventoryType; }
            set { _inventoryType = value; }
        }

        /// <summary>
        /// isBind is the item's only bool: true encodes as 0x30 0x01, and false is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isBind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBind
        {
            get { return _isBind; }
            set { _isBind = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gainTime
        {
            get { return _gainTime; }
            set { _gainTime = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"strongerLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int strongerLv
        {
            get { return _strongerLv; }
            set { _strongerLv = value; }
        }

        /// <summary>
        /// The four inlay slots take consecutive tags 9 to 12. For example, an inlay2 of 150
        /// encodes as tag byte 0x50 followed by 0x96 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"inlay1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay1
        {
            get { return _inlay1; }
            set { _inlay1 = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"inlay2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay2
        {
            get { return _inlay2; }
            set { _inlay2 = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"inlay3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay3
        {
            get { return _inlay3; }
            set { _inlay3 = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"inlay4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay4
        {
            get { return _inlay4; }
            set { _inlay4 = value; }
        }

        /// <summary>
        /// equipAdvanceLv and equipStarExp take tags 14 and 15, the last tags whose key fits in a
        /// single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"equipAdvanceLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipAdvanceLv
        {
            get { return _equipAdvanceLv; }
            set { _equipAdvanceLv = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"equipStarExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipStarExp
        {
            get { return _equipStarExp; }
            set { _equipStarExp = value; }
        }

        /// <summary>
        /// newHighFS at tag 16 has a key of 128, which needs the two varint bytes 0x80 0x01 before
        /// the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"newHighFS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newHighFS
        {
            get { return _newHighFS; }
            set { _newHighFS = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
