/*
 * Carries two ints, stage and stageEndTime, as protobuf fields 1 and 2 with varint encoding. A
 * stage or end time of 0 is not written, so the receiver cannot tell a real zero from an unsent
 * field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.star.light.proto.player;

namespace com.star.light.proto.player
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SynBattleTimeMsg")]
    public class SynBattleTimeMsg : global::ProtoBuf.IExtensible
    {

        private int _stage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        /// <summary>
        /// stageEndTime is 32-bit, so its value must fit within int range on both the sending and
        /// the receiving side.
        /// </summary>
        private int _stageEndTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageEndTime
        {
            get { return _stageEndTime; }
            set { _stageEndTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
