/*
 * Reports one inventory change as a protobuf-net message, made of a change type, a change position
 * and the affected item. ItemMovedListMsg carries a list of these.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"ItemMoveUpdateMsg")]
    [global::System.Serializable]
    public class ItemMoveUpdateMsg : IExtensible
    {
        /// <summary>
        /// change_type and change_pos are plain ints whose codes are not interpreted in this class.
        /// Both are omitted when 0, so a code of 0 cannot be told apart from an unset one.
        /// </summary>
        private int _change_type;
        private int _change_pos;
        private ItemInfoMsg _item;
        public ItemMoveUpdateMsg()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"change_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int change_type
        {
            get { return _change_type; }
            set { _change_type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"change_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int change_pos
        {
            get { return _change_pos; }
            set { _change_pos = value; }
        }

        /// <summary>
        /// item is null until set and stays null after decoding when tag 3 is absent, so a change
        /// can arrive without an item and readers must check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemInfoMsg item
        {
            get { return _item; }
            set { _item = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
