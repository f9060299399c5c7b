/*
 * Batches several ItemMoveUpdateMsg changes into one protobuf-net message under repeated tag 1.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"ItemMovedListMsg")]
    [global::System.Serializable]
    public class ItemMovedListMsg : IExtensible
    {
        private readonly List<ItemMoveUpdateMsg> _itemUpdateInfos = new List<ItemMoveUpdateMsg>();
        public ItemMovedListMsg()
        {
        }

        /// <summary>
        /// The get-only list is created with the message and is never null. Decoding adds each
        /// tag-1 entry in wire order, and an empty batch encodes to zero bytes.
        /// </summary>
        [ProtoMember(1, Name = @"itemUpdateInfos", DataFormat = DataFormat.Default)]
        public List<ItemMoveUpdateMsg> itemUpdateInfos
        {
            get { return _itemUpdateInfos; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
