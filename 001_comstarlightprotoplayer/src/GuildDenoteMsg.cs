/*
 * Describes one denote record of a guild as a protobuf-net message, carried in the tag-3 list of
 * GuildAndMemberMsg. It holds the user id, a deadline time, maximum and current counts, a card id,
 * a count already denoted, and result and isDel flags. All eight fields are optional and each is
 * written only when it differs from its zero or false default, so a record with only userId set
 * costs a few bytes.
 */
using ProtoBuf;

namespace com.star.light.proto.player
{
    [ProtoContract(Name = @"GuildDenoteMsg")]
    [global::System.Serializable]
    public class GuildDenoteMsg : IExtensible
    {
        private long _userId;
        /// <summary>
        /// maxNum, currNum and denotedNum are plain ints, and no relation between them is checked
        /// in this class. Any bound, such as currNum not passing maxNum, must be kept by the code
        /// that fills them.
        /// </summary>
        private int _deadlineTime;
        private int _maxNum;
        private int _currNum;
        private int _cardId;
        private bool _result;
        private bool _isDel;
        private int _denotedNum;
        public GuildDenoteMsg()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"deadlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int deadlineTime
        {
            get { return _deadlineTime; }
            set { _deadlineTime = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currNum
        {
            get { return _currNum; }
            set { _currNum = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardId
        {
            get { return _cardId; }
            set { _cardId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Like result, isDel is not written when false, so a reader cannot tell an explicit false
        /// from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isDel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isDel
        {
            get { return _isDel; }
            set { _isDel = value; }
        }

        /// <summary>
        /// denotedNum takes tag 8 after the two flags, so a denotedNum of 3 encodes as 0x40 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"denotedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int denotedNum
        {
            get { return _denotedNum; }
            set { _denotedNum = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
