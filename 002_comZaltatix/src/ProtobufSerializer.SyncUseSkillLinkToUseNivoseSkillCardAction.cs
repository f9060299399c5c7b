/*
 * Converts several player message classes to and from the protocol buffers wire format by hand,
 * using protobuf-net's ProtoWriter and ProtoReader inside a TypeModel. Each Write method first
 * rejects derived types. It then emits, in ascending field-number order, every scalar that is
 * non-zero or true and every element of each non-null list, and ends with any stored unknown
 * fields. Each Read method loops over field headers until the reader reports none remain. It
 * creates and registers the target object the first time it is needed, assigns each known field,
 * and keeps unrecognised fields as extension data. Repeated int fields are written with one header
 * per element but read in both packed and unpacked form, while nested card messages recurse into
 * other Read and Write overloads of this class, framed by sub-item tokens.
 */
namespace com.Zaltatix
{
    using com.star.light.proto.player;
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        #region com.star.light.proto.player.SyncUseSkillLinkMsg
        /// <summary>
        /// Fills a SyncUseSkillLinkMsg from the reader. When obj is supplied, fields present in the
        /// stream overwrite its values and absent ones keep theirs; when obj is null a new instance
        /// is made. The method never returns null. Fields 1 to 6 and 8 to 11 are int32 varints, and
        /// field 7 is a bool.
        /// </summary>
        private static com.star.light.proto.player.SyncUseSkillLinkMsg Read(com.star.light.proto.player.SyncUseSkillLinkMsg obj, ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number and 0 at the end of the current message
            // or sub-item, which ends the loop. A field sent twice is simply overwritten, so field
            // 2 sent as 7 and then 9 leaves skillId at 9.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily on the first field seen, so a
                        // caller-supplied obj is reused. The same guard repeats in every case
                        // because any field can arrive first.
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            // NoteObject registers the new instance with the reader before its
                            // fields are filled, so the reader knows which object is under
                            // construction at this position.
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        // Varint header 0x08 for field 1; ReadInt32 decodes the varint into an
                        // int, including negative values, which travel as ten-byte varints.
                        obj.pvpId = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.skillId = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.skillDir = source.ReadInt32();
                        break;
                    case 4:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.skilltargetP_x = source.ReadInt32();
                        break;
                    case 5:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.skilltargetP_z = source.ReadInt32();
                        break;
                    case 6:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.targetId = source.ReadInt32();
                        break;
                    case 7:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        // A non-zero varint decodes as true; a writer that omits false leaves this
                        // at its existing value.
                        obj.result = source.ReadBoolean();
                        break;
                    case 8:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        // Fields 8, 9 and 10 carry three separate int coordinates; any one can be
                        // missing from the stream without affecting the others.
                        obj.myPosX = source.ReadInt32();
                        break;
                    case 9:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.myPosY = source.ReadInt32();
                        break;
                    case 10:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        obj.myPosZ = source.ReadInt32();
                        break;
                    case 11:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        // Field 11 uses header byte 0x58 (11 shifted left by three, wire type 0).
                        obj.seed = source.ReadInt32();
                        break;
                    // Unrecognised field numbers are kept on obj through AppendExtensionData
                    // rather than dropped, so a later write can emit them again alongside the
                    // known fields.
                    default:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncUseSkillLinkMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // For an empty message the loop never runs, so this creates a default instance. A
            // caller that passed null still receives an object.
            if (obj == null)
            {
                com.star.light.proto.player.SyncUseSkillLinkMsg created;
                ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncUseSkillLinkMsg(), source);
                obj = created;
            }
            return obj;
        }
        #endregion

        #region com.star.light.proto.player.SyncWhoGetDropItemMsg
        /// <summary>
        /// Writes DropItemPvpId as field 1 and PvpIdGetter as field 2, both int32 varints, skipping
        /// any that are zero. For example, DropItemPvpId = 5 and PvpIdGetter = 0 produce the bytes
        /// 0x08 0x05 and nothing for field 2. An all-zero message writes only its extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncWhoGetDropItemMsg obj, ProtoWriter dest)
        {
            // Exact-type check: an instance of a subclass goes to ThrowUnexpectedSubtype instead
            // of being written with only the fields known here.
            if (obj.GetType() != typeof(com.star.light.proto.player.SyncWhoGetDropItemMsg))
            {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncWhoGetDropItemMsg), obj.GetType());
            }
            int dropItemPvpId = obj.DropItemPvpId;
            // Zero is not written. A reader that sees no field 1 leaves its target's DropItemPvpId
            // as it already was.
            if (dropItemPvpId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(dropItemPvpId, dest);
            }
            int pvpIdGetter = obj.PvpIdGetter;
            if (pvpIdGetter != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pvpIdGetter, dest);
            }
            // Unknown fields captured by an earlier Read are written after the known ones, so they
            // survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads fields 1 and 2 as int32 into DropItemPvpId and PvpIdGetter. Any other field number
        /// becomes extension data, and the result is never null.
        /// </summary>
        private static com.star.light.proto.player.SyncWhoGetDropItemMsg Read(com.star.light.proto.player.SyncWhoGetDropItemMsg obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncWhoGetDropItemMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncWhoGetDropItemMsg(), source);
                            obj = created;
                        }
                        obj.DropItemPvpId = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncWhoGetDropItemMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncWhoGetDropItemMsg(), source);
                            obj = created;
                        }
                        obj.PvpIdGetter = source.ReadInt32();
                        break;
                    default:
                        if (obj == null)
                        {
                            com.star.light.proto.player.SyncWhoGetDropItemMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncWhoGetDropItemMsg(), source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                com.star.light.proto.player.SyncWhoGetDropItemMsg created;
                ProtoReader.NoteObject(created = new com.star.light.proto.player.SyncWhoGetDropItemMsg(), source);
                obj = created;
            }
            return obj;
        }
        #endregion

        #region com.star.light.proto.player.TOLAccelerateMsg
        /// <summary>
        /// Writes types as repeated field 1, nums as repeated field 2 and leftTime as field 3.
        /// Lists are written unpacked, with a header before every element: types [3, 5] becomes
        /// 0x08 0x03 0x08 0x05. A null list and an empty list both write nothing, so a reader
        /// cannot tell them apart.
        /// </summary>
        private static void Write(com.star.light.proto.player.TOLAccelerateMsg obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.star.light.proto.player.TOLAccelerateMsg))
            {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.TOLAccelerateMsg), obj.GetType());
            }
            List<int> types = obj.types;
            List<int> numList;
            if (types != null)
            {
                numList = types;
                // Elements are written in list order, and duplicates are written as many times as
                // they occur.
                foreach (int value in numList)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }

            List<int> nums = obj.nums;
            if (nums != null)
            {
                numList = nums;
                // nums uses header byte 0x10 per element (field 2, wire type 0); nums [7] writes
                // 0x10 0x07.
                foreach (int value in numList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }

            int leftTime = obj.leftTime;
            // leftTime is written only when non-zero; for example, 30 gives 0x18 0x1E.
            if (leftTime != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(leftTime, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads types and nums from either packed or unpacked encodings, so both writer styles are
        /// accepted. leftTime is read as field 3, and any other field becomes extension data.
        /// </summary>
        private static com.star.light.proto.player.TOLAccelerateMsg Read(com.star.light.proto.player.TOLAccelerateMsg obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                List<int> values;
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TOLAccelerateMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TOLAccelerateMsg(), source);
                            obj = created;
                        }
                        // Starts from the list already on obj, so a merged object or an earlier
                        // run of field 1 in the same stream is extended rather than replaced.
                        values = obj.types;
                        if (values == null)
                        {
                            values = new List<int>();
                        }
                        // The wire type of the header chooses the decoding. A varint header means
                        // unpacked elements, each with its own header. A length-delimited (String)
                        // header means a packed block of varints.
                        if (source.WireType != WireType.String)
                        {
                            // Remembers the current field number so that TryReadFieldHeader only
                            // consumes the next header when it is the same field. For example,
                            // headers 1, 1, 1, 3 read three elements here and leave field 3 to the
                            // outer loop.
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                values.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and limits reading to that
                            // block, and HasSubValue reports whether bytes remain in it. A packed
                            // field 1 sent as 0x0A 0x02 0x03 0x05 yields 3 and then 5.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                values.Add(source.ReadInt32());
                            }
                            // EndSubItem uses the token to return the reader to the enclosing
                            // message's bounds, so the outer loop resumes after the packed block.
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TOLAccelerateMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TOLAccelerateMsg(), source);
                            obj = created;
                        }
                        // nums follows the same path as types: it extends the existing list,
                        // decoded as packed or unpacked depending on the header's wire type.
                        values = obj.nums;
                        if (values == null)
                        {
                            values = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                values.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                values.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TOLAccelerateMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TOLAccelerateMsg(), source);
                            obj = created;
                        }
                        // A repeated field 3 overwrites leftTime with the last value seen.
                        obj.leftTime = source.ReadInt32();
                        break;
                    default:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TOLAccelerateMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TOLAccelerateMsg(), source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                com.star.light.proto.player.TOLAccelerateMsg created;
                ProtoReader.NoteObject(created = new com.star.light.proto.player.TOLAccelerateMsg(), source);
                obj = created;
            }
            return obj;
        }
        #endregion

        #region com.star.light.proto.player.TolCommonMsg
        /// <summary>
        /// Writes cmdType (field 1), each element of fruitTotalNum unpacked as field 2, fruitType
        /// (3), lastProduceTime as a 64-bit varint (4), num (5) and accelerateCount (6). Zero
        /// scalars and null lists are skipped. Extension data goes last.
        /// </summary>
        private static void Write(com.star.light.proto.player.TolCommonMsg obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.star.light.proto.player.TolCommonMsg))
            {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.TolCommonMsg), obj.GetType());
            }
            int cmdType = obj.cmdType;
            if (cmdType != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cmdType, dest);
            }
            // Each element gets its own 0x10 header, so fruitTotalNum [1, 0] writes 0x10 0x01 0x10
            // 0x00. Zero elements are written, unlike zero scalars.
            List<int> fruitTotalNum = obj.fruitTotalNum;
            List<int> numList;
            if (fruitTotalNum != null)
            {
                numList = fruitTotalNum;
                foreach (int value in numList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }

            int fruitType = obj.fruitType;
            if (fruitType != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(fruitType, dest);
            }
            long lastProduceTime = obj.lastProduceTime;
            // The int64 write carries values beyond the int range. Header byte for field 4 is
            // 0x20.
            if (lastProduceTime != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(lastProduceTime, dest);
            }
            int num = obj.num;
            if (num != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            int accelerateCount = obj.accelerateCount;
            if (accelerateCount != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(accelerateCount, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the six TolCommonMsg fields. fruitTotalNum accepts packed or unpacked data, and
        /// unknown fields go to extension data. The result is never null.
        /// </summary>
        private static com.star.light.proto.player.TolCommonMsg Read(com.star.light.proto.player.TolCommonMsg obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        obj.cmdType = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        // Uses the list already on obj so repeated runs of field 2 accumulate. The
                        // wire-type branch below handles both encodings, exactly as the
                        // TOLAccelerateMsg lists do.
                        List<int> values = obj.fruitTotalNum;
                        if (values == null)
                        {
                            values = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                values.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                values.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        obj.fruitType = source.ReadInt32();
                        break;
                    case 4:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        // ReadInt64 pairs with WriteInt64 on field 4, so values written beyond the
                        // int range come back intact.
                        obj.lastProduceTime = source.ReadInt64();
                        break;
                    case 5:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        obj.num = source.ReadInt32();
                        break;
                    case 6:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        obj.accelerateCount = source.ReadInt32();
                        break;
                    default:
                        if (obj == null)
                        {
                            com.star.light.proto.player.TolCommonMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                com.star.light.proto.player.TolCommonMsg created;
                ProtoReader.NoteObject(created = new com.star.light.proto.player.TolCommonMsg(), source);
                obj = created;
            }
            return obj;
        }
        #endregion

        #region com.star.light.proto.player.UseCardActionMsg
        /// <summary>
        /// Writes UseCardActionMsg fields 1 to 9: cardId, campId, card as nested UserCardMsg
        /// entries, userId as int64, lvl, result as bool, cardIdOrder unpacked, power and failType.
        /// Zero or false scalars and null lists are skipped, and extension data follows at the end.
        /// </summary>
        private static void Write(com.star.light.proto.player.UseCardActionMsg obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.star.light.proto.player.UseCardActionMsg))
            {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.UseCardActionMsg), obj.GetType());
            }
            int cardId = obj.cardId;
            if (cardId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cardId, dest);
            }
            int campId = obj.campId;
            if (campId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(campId, dest);
            }
            // Each element of a non-null card list becomes its own length-delimited field 3 entry,
            // in list order.
            List<com.star.light.proto.player.UserCardMsg> card = obj.card;
            List<com.star.light.proto.player.UserCardMsg> list;
            if (card != null)
            {
                list = card;
                foreach (com.star.light.proto.player.UserCardMsg item in list)
                {
                    // Wire type String marks a length-delimited nested message; the header byte
                    // for field 3 is 0x1A.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // StartSubItem opens the nested message so its length prefix can be written
                    // once the body is complete. The matching EndSubItem must receive this same
                    // token, which keeps nested entries correctly paired.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // The static type of item selects the Write overload for UserCardMsg, which
                    // emits the card's own fields inside the open sub-item.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }

            long userId = obj.userId;
            if (userId != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(userId, dest);
            }
            int lvl = obj.lvl;
            if (lvl != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(lvl, dest);
            }
            bool result = obj.result;
            // Only true is written, as header 0x30 followed by 0x01; false leaves field 6 absent.
            if (result)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(result, dest);
            }
            // cardIdOrder is written unpacked with a 0x38 header per id, so [4, 2] becomes 0x38
            // 0x04 0x38 0x02 and keeps the order.
            List<int> cardIdOrder = obj.cardIdOrder;
            if (cardIdOrder != null)
            {
                List<int> idList = cardIdOrder;
                foreach (int id in idList)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(id, dest);
                }
            }

            int power = obj.power;
            if (power != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(power, dest);
            }
            int failType = obj.failType;
            if (failType != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(failType, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the nine UseCardActionMsg fields. card is read as a run of nested UserCardMsg
        /// messages, cardIdOrder is read as packed or unpacked ints, and unknown fields go to
        /// extension data. The result is never null.
        /// </summary>
        private static com.star.light.proto.player.UseCardActionMsg Read(com.star.light.proto.player.UseCardActionMsg obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.cardId = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.campId = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        // Uses the card list already on obj, so entries read here follow any it
                        // already held.
                        List<com.star.light.proto.player.UserCardMsg> cards = obj.card;
                        if (cards == null)
                        {
                            cards = new List<com.star.light.proto.player.UserCardMsg>();
                        }
                        // Nested messages have no packed form, so there is no wire-type branch
                        // here. Consecutive field 3 entries are read in this loop until the next
                        // header differs.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<com.star.light.proto.player.UserCardMsg> target = cards;
                            // StartSubItem limits reading to this element's length, so the nested
                            // Read sees ReadFieldHeader return 0 at the element's end instead of
                            // running into the parent's next field.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh instance for every
                            // element. The cast selects the UserCardMsg overload.
                            com.star.light.proto.player.UserCardMsg cardMsg = Read((com.star.light.proto.player.UserCardMsg)null, source);
                            ProtoReader.EndSubItem(token, source);
                            // The element is added only after EndSubItem has closed its block, so
                            // cards appear in stream order.
                            target.Add(cardMsg);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    case 4:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.userId = source.ReadInt64();
                        break;
                    case 5:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.lvl = source.ReadInt32();
                        break;
                    case 6:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.result = source.ReadBoolean();
                        break;
                    case 7:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        // cardIdOrder is extended from the list on obj and decoded packed or
                        // unpacked, following the same wire-type rule as the other int lists.
                        List<int> ids = obj.cardIdOrder;
                        if (ids == null)
                        {
                            ids = new List<int>();
                        }
                        if (source.WireType != WireType.String)
                        {
                            fieldNumber = source.FieldNumber;
                            do
                            {
                                ids.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                ids.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 8:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.power = source.ReadInt32();
                        break;
                    case 9:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        obj.failType = source.ReadInt32();
                        break;
                    default:
                        if (obj == null)
                        {
                            com.star.light.proto.player.UseCardActionMsg created;
                            ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                com.star.light.proto.player.UseCardActionMsg created;
                ProtoReader.NoteObject(created = new com.star.light.proto.player.UseCardActionMsg(), source);
                obj = created;
            }
            return obj;
        }
        #endregion

        #region com.star.light.proto.player.UseNivoseSkillCardActionMsg
        /// <summary>
        /// Writes UseNivoseSkillCardActionMsg as eleven varint fields: int32 values, except userId
        /// (field 3) and owerAiId (field 11), which are int64, and result (field 8), which is a
        /// bool. Each zero or false value is skipped, and extension data is appended last.
        /// </summary>
        private static void Write(com.star.light.proto.player.UseNivoseSkillCardActionMsg obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(com.star.light.proto.player.UseNivoseSkillCardActionMsg))
            {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.UseNivoseSkillCardActionMsg), obj.GetType());
            }
            int cardId = obj.cardId;
            if (cardId != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cardId, dest);
            }
            int campId = obj.campId;
            if (campId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(campId, dest);
            }
            long userId = obj.userId;
            // userId is written as a 64-bit varint under header byte 0x18.
            if (userId != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(userId, dest);
            }
            int cardLv = obj.cardLv;
            if (cardLv != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cardLv, dest);
            }
            // x, y and z are skipped one by one when zero, so a position of (0, 2, 0) writes only
            // field 6 as 0x30 0x02.
            int x = obj.x;
            if (x != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x, dest);
            }
            int y = obj.y;
            if (y != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(y, dest);
            }
            int z = obj.z;
            if (z != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(z, dest);
            }
            bool result = obj.result;
            // Only true is emitted, as 0x40 0x01 for field 8.
            if (result)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(result, dest);
            }
            // NivoseSkillEnergyCount is read through a property and written as field 9 under
            // header 0x48.
            int nivoseSkillEnergyCount = obj.NivoseSkillEnergyCount;
            if (nivoseSkillEnergyCount != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(nivoseSkillEnergyCount, dest);
            }
            int pvpId = obj.pvpId;
            // Field 10 needs the single header byte 0x50, since field numbers up to 15 fit in one
            // byte.
            if (pvpId != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(pvpId, dest);
            }
            long owerAiId = obj.owerAiId;
            // owerAiId is a 64-bit varint under header byte 0x58.
            if (owerAiId != 0L)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt64(owerAiId, dest);
            }
            // Extension data goes after all known fields, so unknown fields from an earlier read
            // are written again.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        #endregion
    }
}
