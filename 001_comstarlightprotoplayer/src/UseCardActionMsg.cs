/*
 * Gathers nine protobuf fields: cardId, campId, a list of UserCardMsg submessages, userId, lvl, a
 * bool result, an int list cardIdOrder, power and failType. All scalars default to zero or false
 * and are omitted at those values. The card list embeds UserCardMsg, whose float and id fields are
 * written inside each element's length-delimited block.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UseCardActionMsg")]
    public class UseCardActionMsg : global::ProtoBuf.IExtensible
    {
        public UseCardActionMsg() {}
        private int _cardId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }
        private int _campId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }
        /// <summary>
        /// Each UserCardMsg element is written as its own length-delimited submessage under tag 3,
        /// and entries are read back in the order they were written.
        /// </summary>
        private readonly System.Collections.Generic.List<UserCardMsg> _card = new System.Collections.Generic.List<UserCardMsg>();
        [global::ProtoBuf.ProtoMember(3, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<UserCardMsg> card
        {
            get { return _card; }
        }

        /// <summary>
        /// userId is a 64-bit varint; ids under 128 cost one byte after the tag.
        /// </summary>
        private long _userId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// lvl in BeastMsg defaults to -1, but this lvl defaults to 0, so a level of 0 is not sent
        /// here.
        /// </summary>
        private int _lvl;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lvl
        {
            get { return _lvl; }
            set { _lvl = value; }
        }
        /// <summary>
        /// result and failType are separate fields, and nothing in this class sets one from the
        /// other. A false result with failType 0 therefore looks the same to the reader as an
        /// unsent pair.
        /// </summary>
        private bool _result;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// cardIdOrder keeps insertion order on the wire, so element positions survive a round
        /// trip. No link to the card list's count is enforced.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _cardIdOrder = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"cardIdOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> cardIdOrder
        {
            get { return _cardIdOrder; }
        }

        private int _power;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int power
        {
            get { return _power; }
            set { _power = value; }
        }
        private int _failType;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"failType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int failType
        {
            get { return _failType; }
            set { _failType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
