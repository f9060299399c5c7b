/*
 * Turns battle-sync protobuf messages into protobuf wire bytes and back by hand, with one static
 * Write or Read overload per message type inside the partial serializer model. Every Read method
 * follows the same pattern: it pulls field headers until none remain, creates the message only
 * when the first field arrives or when the input ends, and registers the new object with
 * NoteObject. Unknown field numbers go to extension data, and each Write method puts that data
 * back last. Nested and repeated messages are written as length-delimited sub-items that call the
 * matching Write or Read overload for the element type. Zero numbers and false booleans are left
 * out of the output, so reading them back gives the type's default.
 */
using System;
using System.Collections.Concurrent;
using ProtoBuf.Meta;
using ProtoBuf;
using com.star.light.proto.player;
using ProtoBuf.Serializers;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.Zaltatix
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Builds a SynBattleTimeMsg from the reader, or fills the one passed in. A null instance
        /// stays null until some field arrives, so an empty input still returns a fresh object from
        /// the tail of the method. Fields 1 and 2 are read as plain int32 varints into stage and
        /// stageEndTime.
        /// </summary>
        private static com.star.light.proto.player.SynBattleTimeMsg Read(com.star.light.proto.player.SynBattleTimeMsg instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns a value of zero or less at the end of the input, or at the
            // end of the current sub-item when this message is nested. That is what stops the loop
            // for an embedded message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Any field number without its own case lands here, including numbers a newer
                    // peer might add. The raw field is kept as extension data instead of being
                    // dropped, so writing the message out again can reproduce it.
                    default:
                        // The same create-and-register block appears in every case so the object
                        // exists before its first field is stored. NoteObject records it with the
                        // reader, which protobuf-net uses to track references while reading.
                        if (instance == null)
                        {
                            com.star.light.proto.player.SynBattleTimeMsg battleTimeMsg = new com.star.light.proto.player.SynBattleTimeMsg();
                            ProtoReader.NoteObject((object)battleTimeMsg, source);
                            instance = battleTimeMsg;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                    case 1:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SynBattleTimeMsg battleTimeMsg = new com.star.light.proto.player.SynBattleTimeMsg();
                            ProtoReader.NoteObject((object)battleTimeMsg, source);
                            instance = battleTimeMsg;
                        }
                        // A later occurrence of field 1 overwrites an earlier one, so the last
                        // value on the wire wins.
                        instance.stage = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SynBattleTimeMsg battleTimeMsg = new com.star.light.proto.player.SynBattleTimeMsg();
                            ProtoReader.NoteObject((object)battleTimeMsg, source);
                            instance = battleTimeMsg;
                        }
                        instance.stageEndTime = source.ReadInt32();
                        continue;
                }
            }
            // Reached when the input holds no fields at all. Callers therefore get a non-null
            // message whose fields keep their defaults.
            if (instance == null)
            {
                com.star.light.proto.player.SynBattleTimeMsg battleTimeMsg = new com.star.light.proto.player.SynBattleTimeMsg();
                ProtoReader.NoteObject((object)battleTimeMsg, source);
                instance = battleTimeMsg;
            }
            return instance;
        }

        /// <summary>
        /// Writes a SyncBattleBuffMsg. Its only declared field is the repeated nested message list
        /// spiritBuff, field 1, followed by any extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncBattleBuffMsg instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived class makes
            // ThrowUnexpectedSubtype raise, because this model has no subtype layout for it.
            if (instance.GetType() != typeof (com.star.light.proto.player.SyncBattleBuffMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.SyncBattleBuffMsg), instance.GetType());
            List<SpiritBufftMsg> spiritBuff = instance.spiritBuff;
            // A null list writes nothing, and so does an empty one. On read both come back the
            // same way, so the wire cannot tell null from empty.
            if (spiritBuff != null)
            {
                foreach (com.star.light.proto.player.SpiritBufftMsg spiritBufftMsg in spiritBuff)
                {
                    // Each element gets its own header. Field 1 with the length-delimited wire
                    // type encodes as tag (1 << 3) | 2 = 10, so three buffs produce three separate
                    // tag-10 records.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves room for the length prefix and returns a token.
                    // EndSubItem must be called with that same token after the body is written so
                    // the length can be filled in; the two calls must stay paired and in this
                    // order.
                    SubItemToken token = ProtoWriter.StartSubItem((object) spiritBufftMsg, dest);
                    // Overload resolution selects the Write for SpiritBufftMsg, which lives
                    // elsewhere in this partial class and writes the element's fields into the
                    // open sub-item.
                    Write(spiritBufftMsg, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data captured by an earlier read is emitted after the known fields, so
            // unknown fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
        /// <summary>
        /// Reads a SyncBattleBuffMsg. Field 1 entries are decoded as nested SpiritBufftMsg
        /// sub-messages, and other fields are kept as extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncBattleBuffMsg Read(com.star.light.proto.player.SyncBattleBuffMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleBuffMsg battleBuffMsg = new com.star.light.proto.player.SyncBattleBuffMsg();
                            ProtoReader.NoteObject((object)battleBuffMsg, source);
                            instance = battleBuffMsg;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                    // The whole run of consecutive field-1 records is consumed inside this case
                    // rather than one record per outer loop pass.
                    case 1:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleBuffMsg battleBuffMsg = new com.star.light.proto.player.SyncBattleBuffMsg();
                            ProtoReader.NoteObject((object)battleBuffMsg, source);
                            instance = battleBuffMsg;
                        }
                        // The list is taken from the instance. If it is null, a new local list is
                        // made for the elements read below.
                        List<SpiritBufftMsg> spiritBuff = instance.spiritBuff;
                        if (spiritBuff == null)
                            spiritBuff = new List<com.star.light.proto.player.SpiritBufftMsg>();
                        // The current field number is captured so TryReadFieldHeader can check
                        // whether the next header repeats the same field.
                        int fieldNumber = source.FieldNumber;
                        // A do-while is used because the header that brought control here already
                        // announced one element. That element must be read before any look-ahead
                        // is done.
                        do
                        {
                            List<com.star.light.proto.player.SpiritBufftMsg> battleBufftMsgList = spiritBuff;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. The nested Read then stops at the end of the element
                            // instead of running into the parent's fields.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the element Read create a fresh SpiritBufftMsg
                            // for each entry rather than merging into an existing one.
                            com.star.light.proto.player.SpiritBufftMsg battleBufftMsg = Read((SpiritBufftMsg) null, source);
                            ProtoReader.EndSubItem(token, source);
                            battleBufftMsgList.Add(battleBufftMsg);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
            }
            // Covers an input with no fields, so the caller never receives null.
            if (instance == null)
            {
                com.star.light.proto.player.SyncBattleBuffMsg battleBuffMsg = new com.star.light.proto.player.SyncBattleBuffMsg();
                ProtoReader.NoteObject((object)battleBuffMsg, source);
                instance = battleBuffMsg;
            }
            return instance;
        }

        /// <summary>
        /// Writes a SyncBattleCurrentInfoMsg in ascending field order: the repeated nested charList
        /// as field 1, then twelve int32 values as fields 2 to 13, then extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncBattleCurrentInfoMsg instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.star.light.proto.player.SyncBattleCurrentInfoMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.SyncBattleCurrentInfoMsg), instance.GetType());
            // charList is handled like the other repeated messages. Each SyncCharInfoMsg becomes
            // its own tag-10 length-delimited record through the SyncCharInfoMsg Write overload.
            List<SyncCharInfoMsg> charList = instance.charList;
            if (charList != null)
            {
                foreach (com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg in charList)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem((object) syncCharInfoMsg, dest);
                    Write(syncCharInfoMsg, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            int rebornTime = instance.rebornTime;
            // Zero is treated as "not set" and skipped, which keeps the message small. A reader
            // that sees no field 2 leaves rebornTime at its default, so a value of zero still
            // round-trips.
            if (rebornTime != 0)
            {
                // Field 2 as a varint encodes as tag (2 << 3) | 0 = 16. The value follows as a
                // standard int32 varint, so a negative number takes ten bytes on the wire.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(rebornTime, dest);
            }
            int battleLeftTime = instance.battleLeftTime;
            if (battleLeftTime != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(battleLeftTime, dest);
            }
            // The stage field here uses field number 4, while SynBattleTimeMsg stores its stage
            // under field 1. The numbering is per message type.
            int stage = instance.stage;
            if (stage != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(stage, dest);
            }
            int power = instance.power;
            if (power != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(power, dest);
            }
            int camp1KillCount = instance.camp1KillCount;
            // camp1KillCount and camp2KillCount use fields 6 and 7. They follow the same
            // skip-if-zero rule as every other int32 in this method.
            if (camp1KillCount != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(camp1KillCount, dest);
            }
            int camp2KillCount = instance.camp2KillCount;
            if (camp2KillCount != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(camp2KillCount, dest);
            }
            // From field 8 on, the values come from the capitalized SoulCount, OtherPower,
            // OtherSoulCount and OtherRebornTime members. Their field numbers run 8 to 11 in that
            // order.
            int soulCount = instance.SoulCount;
            if (soulCount != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(soulCount, dest);
            }
            int otherPower = instance.OtherPower;
            if (otherPower != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(otherPower, dest);
            }
            int otherSoulCount = instance.OtherSoulCount;
            if (otherSoulCount != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(otherSoulCount, dest);
            }
            int otherRebornTime = instance.OtherRebornTime;
            if (otherRebornTime != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(otherRebornTime, dest);
            }
            // Fields 12 and 13 take myNivoseSkillCount and OtherNivoseSkillCount. Field 13 encodes
            // as tag (13 << 3) | 0 = 104.
            int myNivoseSkillCount = instance.myNivoseSkillCount;
            if (myNivoseSkillCount != 0)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(myNivoseSkillCount, dest);
            }
            int nivoseSkillCount = instance.OtherNivoseSkillCount;
            if (nivoseSkillCount != 0)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(nivoseSkillCount, dest);
            }
            // Extension data always comes after field 13, whatever field numbers it carries.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
        /// <summary>
        /// Reads a SyncBattleCurrentInfoMsg. It maps fields 1 to 13 back onto the members the Write
        /// above takes them from, and sends any other number to extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncBattleCurrentInfoMsg Read(com.star.light.proto.player.SyncBattleCurrentInfoMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Unknown numbers, such as a field 14 from another build of the message, are
                    // kept here rather than discarded.
                    default:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        continue;
                    // Repeated field 1 is read as a run of nested SyncCharInfoMsg sub-messages, in
                    // the same way as the buff list above.
                    case 1:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        List<SyncCharInfoMsg> charList = instance.charList;
                        if (charList == null)
                            charList = new List<com.star.light.proto.player.SyncCharInfoMsg>();
                        // The captured number is 1 here. The do-while keeps reading
                        // SyncCharInfoMsg entries while the next header is also field 1.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<com.star.light.proto.player.SyncCharInfoMsg> charInfoMsgList = charList;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each entry is decoded by the SyncCharInfoMsg Read overload, starting
                            // from null so a new object is created for it.
                            com.star.light.proto.player.SyncCharInfoMsg charInfoMsg = Read((SyncCharInfoMsg) null, source);
                            ProtoReader.EndSubItem(token, source);
                            charInfoMsgList.Add(charInfoMsg);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        // Each scalar case reads one varint. A repeated occurrence of the same
                        // field replaces the earlier value rather than adding to it.
                        instance.rebornTime = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.battleLeftTime = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.stage = source.ReadInt32();
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.power = source.ReadInt32();
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.camp1KillCount = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.camp2KillCount = source.ReadInt32();
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        // Field 8 fills SoulCount. The wire carries only the number, so renaming
                        // the member does not affect compatibility, but changing the case number
                        // does.
                        instance.SoulCount = source.ReadInt32();
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.OtherPower = source.ReadInt32();
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.OtherSoulCount = source.ReadInt32();
                        continue;
                    case 11:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.OtherRebornTime = source.ReadInt32();
                        continue;
                    case 12:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        instance.myNivoseSkillCount = source.ReadInt32();
                        continue;
                    case 13:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                            ProtoReader.NoteObject((object) currentInfoMsg, source);
                            instance = currentInfoMsg;
                        }
                        // Field 13 is the last known field. Anything numbered higher goes to the
                        // default branch.
                        instance.OtherNivoseSkillCount = source.ReadInt32();
                        continue;
                }
            }
            // An empty input still yields a registered, all-default SyncBattleCurrentInfoMsg.
            if (instance == null)
            {
                com.star.light.proto.player.SyncBattleCurrentInfoMsg currentInfoMsg = new com.star.light.proto.player.SyncBattleCurrentInfoMsg();
                ProtoReader.NoteObject((object) currentInfoMsg, source);
                instance = currentInfoMsg;
            }
            return instance;
        }

        /// <summary>
        /// Writes a SyncBearHurtMsg: int32 and bool scalars on field numbers 1 and 3 to 13, plus
        /// the repeated nested oneHitDataList on field 12. Number 2 is not written by this method.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncBearHurtMsg instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.star.light.proto.player.SyncBearHurtMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.SyncBearHurtMsg), instance.GetType());
            // bearerpvpId goes out as field 1, tag 8, and is omitted when zero.
            int bearerpvpId = instance.bearerpvpId;
            if (bearerpvpId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(bearerpvpId, dest);
            }
            // directionX uses field 3. Field 2 is skipped in this layout, so the numbers are not
            // contiguous.
            int directionX = instance.directionX;
            if (directionX != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(directionX, dest);
            }
            bool synBreak = instance.synBreak;
            // Booleans are written only when true. A false value is left out and reads back as
            // false.
            if (synBreak)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                // WriteBoolean emits a one-byte varint, so a set synBreak costs two bytes: tag 32,
                // then 1.
                ProtoWriter.WriteBoolean(synBreak, dest);
            }
            // hitPointX, hitPointY and hitPointZ use fields 5, 6 and 7. Each axis is skipped
            // independently, so a point at (0, 4, 0) writes only field 6.
            int hitPointX = instance.hitPointX;
            if (hitPointX != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(hitPointX, dest);
            }
            int hitPointY = instance.hitPointY;
            if (hitPointY != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(hitPointY, dest);
            }
            int hitPointZ = instance.hitPointZ;
            if (hitPointZ != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(hitPointZ, dest);
            }
            // The bearerPoint axes follow the same rule on fields 8, 9 and 10.
            int bearerPointX = instance.bearerPointX;
            if (bearerPointX != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(bearerPointX, dest);
            }
            int bearerPointY = instance.bearerPointY;
            if (bearerPointY != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(bearerPointY, dest);
            }
            int bearerPointZ = instance.bearerPointZ;
            if (bearerPointZ != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(bearerPointZ, dest);
            }
            // In this message synBufferId is a single int32 on field 11. SyncBearHurtSkillMsg uses
            // the same field number for a repeated list of ints.
            int synBufferId = instance.synBufferId;
            if (synBufferId != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(synBufferId, dest);
            }
            // Each SyncOneHitDataMsg is written as a length-delimited field 12 record with tag (12
            // << 3) | 2 = 98, using the SyncOneHitDataMsg Write overload.
            List<SyncOneHitDataMsg> oneHitDataList = instance.oneHitDataList;
            if (oneHitDataList != null)
            {
                foreach (com.star.light.proto.player.SyncOneHitDataMsg oneHitDataMsg in oneHitDataList)
                {
                    // The header is written per element inside the loop. Two hits therefore
                    // produce two tag-98 records, not one combined record.
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem((object) oneHitDataMsg, dest);
                    Write(oneHitDataMsg, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // isDead is the last known field, number 13 with tag 104, and it is written only when
            // true.
            bool isDead = instance.isDead;
            if (isDead)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isDead, dest);
            }
            // Extension data follows field 13.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
        /// <summary>
        /// Reads a SyncBearHurtMsg. There is no case for field 2, so a field 2 in the input is kept
        /// as extension data like any other unknown number.
        /// </summary>
        private static com.star.light.proto.player.SyncBearHurtMsg Read(com.star.light.proto.player.SyncBearHurtMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // The default branch also catches numbers above 13 and the skipped number 2.
                    default:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        continue;
                    case 1:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.bearerpvpId = source.ReadInt32();
                        continue;
                    // Field 3 is read into directionX. The case numbers must match the Write
                    // method, because the wire only carries numbers.
                    case 3:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.directionX = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        // ReadBoolean turns the varint back into a bool.
                        instance.synBreak = source.ReadBoolean();
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        // The hit point axes on fields 5 to 7 are read one at a time. An axis
                        // missing from the input keeps its current value.
                        instance.hitPointX = source.ReadInt32();
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.hitPointY = source.ReadInt32();
                        continue;
                    case 7:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.hitPointZ = source.ReadInt32();
                        continue;
                    case 8:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.bearerPointX = source.ReadInt32();
                        continue;
                    case 9:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.bearerPointY = source.ReadInt32();
                        continue;
                    case 10:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.bearerPointZ = source.ReadInt32();
                        continue;
                    case 11:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        // Field 11 is read here as one int32, matching the single-value write.
                        instance.synBufferId = source.ReadInt32();
                        continue;
                    // Field 12 is a run of nested SyncOneHitDataMsg records. It is read with the
                    // same sub-item loop as the list fields above.
                    case 12:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        List<SyncOneHitDataMsg> oneHitDataList = instance.oneHitDataList;
                        if (oneHitDataList == null)
                            oneHitDataList = new List<com.star.light.proto.player.SyncOneHitDataMsg>();
                        // The captured number is 12, so the loop stops at the first header with
                        // any other number and hands it back to the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<com.star.light.proto.player.SyncOneHitDataMsg> oneHitDataMsgList = oneHitDataList;
                            // StartSubItem limits the reader to this element's length. The Read
                            // overload for SyncOneHitDataMsg then sees only that element's bytes.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            com.star.light.proto.player.SyncOneHitDataMsg oneHitDataMsg = Read((SyncOneHitDataMsg) null, source);
                            ProtoReader.EndSubItem(token, source);
                            oneHitDataMsgList.Add(oneHitDataMsg);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    // Field 13 restores isDead. When absent it keeps its default.
                    case 13:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                            ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                            instance = syncBearHurtMsg;
                        }
                        instance.isDead = source.ReadBoolean();
                        continue;
                }
            }
            // With no fields in the input, the result is a new default SyncBearHurtMsg.
            if (instance == null)
            {
                com.star.light.proto.player.SyncBearHurtMsg syncBearHurtMsg = new com.star.light.proto.player.SyncBearHurtMsg();
                ProtoReader.NoteObject((object) syncBearHurtMsg, source);
                instance = syncBearHurtMsg;
            }
            return instance;
        }

        /// <summary>
        /// Writes a SyncBearHurtSkillMsg: bearerpvpId on field 1, bearerHpCur on field 4, the
        /// repeated int list synBufferId on field 11, then extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncBearHurtSkillMsg instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.star.light.proto.player.SyncBearHurtSkillMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.SyncBearHurtSkillMsg), instance.GetType());
            // Field 1, tag 8, is omitted when zero.
            int bearerpvpId = instance.bearerpvpId;
            if (bearerpvpId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(bearerpvpId, dest);
            }
            // bearerHpCur uses field 4. A current value of zero is not written, so a reader cannot
            // tell it apart from "not sent".
            int bearerHpCur = instance.bearerHpCur;
            if (bearerHpCur != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(bearerHpCur, dest);
            }
            // The int list is written unpacked: every element gets its own tag 88 header. For
            // example [3, 5] becomes the bytes 88, 3, 88, 5. A null or empty list writes nothing.
            List<int> synBufferId = instance.synBufferId;
            if (synBufferId != null)
            {
                foreach (int num in synBufferId)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num, dest);
                }
            }
            // Extension data goes last, after the list.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
        /// <summary>
        /// Reads a SyncBearHurtSkillMsg. Field 11 is accepted in both the unpacked and the packed
        /// layout.
        /// </summary>
        private static com.star.light.proto.player.SyncBearHurtSkillMsg Read(com.star.light.proto.player.SyncBearHurtSkillMsg instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtSkillMsg hurtSkillMsg = new com.star.light.proto.player.SyncBearHurtSkillMsg();
                            ProtoReader.NoteObject((object) hurtSkillMsg, source);
                            instance = hurtSkillMsg;
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        continue;
                    case 1:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtSkillMsg hurtSkillMsg = new com.star.light.proto.player.SyncBearHurtSkillMsg();
                            ProtoReader.NoteObject((object) hurtSkillMsg, source);
                            instance = hurtSkillMsg;
                        }
                        instance.bearerpvpId = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtSkillMsg hurtSkillMsg = new com.star.light.proto.player.SyncBearHurtSkillMsg();
                            ProtoReader.NoteObject((object) hurtSkillMsg, source);
                            instance = hurtSkillMsg;
                        }
                        instance.bearerHpCur = source.ReadInt32();
                        continue;
                    // Field 11 carries the buffer ids. The list is taken from the instance, or a
                    // local list is made when it is null.
                    case 11:
                        if (instance == null)
                        {
                            com.star.light.proto.player.SyncBearHurtSkillMsg hurtSkillMsg = new com.star.light.proto.player.SyncBearHurtSkillMsg();
                            ProtoReader.NoteObject((object) hurtSkillMsg, source);
                            instance = hurtSkillMsg;
                        }
                        List<int> synBufferId = instance.synBufferId;
                        if (synBufferId == null)
                            synBufferId = new List<int>();
                        // A varint wire type means unpacked encoding, which is the layout the
                        // Write above produces. Each value then arrives with its own header.
                        if (source.WireType != WireType.String)
                        {
                            // Consecutive field-11 headers are consumed in this loop, and each one
                            // adds a single int. An interleaved field ends the run, and a later
                            // field-11 record starts a new run.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                synBufferId.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // The length-delimited wire type means the packed layout: one header,
                            // a byte length, then the varints back to back. StartSubItem bounds
                            // the reader to that length.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain inside the packed block. A
                            // packed block with length 0 adds no values.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                synBufferId.Add(source.ReadInt32());
                            // EndSubItem restores the outer reader's limit so the next field
                            // header is read from the right position.
                            ProtoReader.EndSubItem(token, source);
                        }
                        // Both layouts return to the outer loop here, so packed and unpacked runs
                        // can be mixed in one message.
                        continue;
                }
            }
            if (instance == null)
            {
                com.star.light.proto.player.SyncBearHurtSkillMsg hurtSkillMsg = new com.star.light.proto.player.SyncBearHurtSkillMsg();
                ProtoReader.NoteObject((object) hurtSkillMsg, source);
                instance = hurtSkillMsg;
            }
            return instance;
        }

        /// <summary>
        /// Writes a SyncChangeAIMsg: the repeated int list pvpId on field 1, the bool result on
        /// field 2, then extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncChangeAIMsg instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof (com.star.light.proto.player.SyncChangeAIMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.SyncChangeAIMsg), instance.GetType());
            // pvpId is written unpacked, with tag 8 before every element. An id list of [7]
            // becomes the bytes 8, 7, and a null or empty list writes nothing.
            List<int> pvpId = instance.pvpId;
            if (pvpId != null)
            {
                foreach (int num in pvpId)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num, dest);
                }
            }
            // result is written only when true, as field 2 with tag 16 followed by 1.
            bool result = instance.result;
            if (result)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(result, dest);
            }
            // Unknown fields captured by an earlier read are written back after the known fields.
            ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
    }
}
