/*
 * Serializes and deserializes a group of player sync messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader, as one part of the partial ProtobufSerializer type model. Each
 * Write rejects subclasses and writes the non-default scalar fields in ascending field-number
 * order. It writes nested messages as length-delimited sub-items by calling the matching Write
 * overload, and ends by writing any unknown fields kept on the object. Each Read loops over field
 * headers until the current message or sub-item ends, creates the target object on the first
 * field, registers it with the reader, and hands unrecognised field numbers to extension data.
 * SyncCharInfoMsg and SyncClientFirstHurtHPMsg hold lists of SyncCharBuffListMsg and
 * SyncClientFirstHurtHPListMsg, so their Read and Write call those overloads once per element, and
 * repeated integer fields are read in both packed and unpacked form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.star.light.proto.player;

namespace com.Zaltatix
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
/// <summary>
/// Reads a SyncChangeAIMsg from the current reader position into the passed message, or into a new
/// one if null. Field 1 is the repeated pvpId integers and field 2 the result flag. Any other field
/// number is kept as extension data instead of being dropped.
/// </summary>
private static com.star.light.proto.player.SyncChangeAIMsg Read(com.star.light.proto.player.SyncChangeAIMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop. A positive value is the field number just read, and its wire
            // type is left in reader.WireType for the branches below.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The object is created only when the first field arrives. NoteObject records
                    // it with the reader, so the library's reference tracking sees the same
                    // instance being filled. Every branch repeats this check because any field may
                    // come first on the wire.
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeAIMsg syncChangeAIMsg = new com.star.light.proto.player.SyncChangeAIMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeAIMsg, reader);
                        message = syncChangeAIMsg;
                    }
                    // Values are added to lstValue, which is the message's existing pvpId list
                    // when it has one and otherwise a list created on the next lines.
                    List<int> lstValue = message.pvpId;
                    if (lstValue == null)
                    {
                        lstValue = new List<int>();
                    }
                    // Repeated scalars may arrive unpacked, as one Variant header per element, or
                    // packed, as a single length-delimited (WireType.String) block of varints, and
                    // both forms are accepted. Example: values 1 and 2 unpacked are 08 01 08 02;
                    // packed they are 0A 02 01 02.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        // Reads the first value under the header already consumed.
                        // TryReadFieldHeader then takes the next header only if it carries the
                        // same field number, so a run of adjacent repeats is read here. Repeats
                        // separated by other fields re-enter this branch on a later pass of the
                        // outer loop.
                        do
                        {
                            lstValue.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem reads the block length and confines reading to it, and
                        // HasSubValue stays true while bytes of that block remain. EndSubItem
                        // closes the block and returns to the outer message, so the outer loop
                        // continues after the packed data.
                        ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            lstValue.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(value, reader);
                    }
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeAIMsg syncChangeAIMsg = new com.star.light.proto.player.SyncChangeAIMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeAIMsg, reader);
                        message = syncChangeAIMsg;
                    }
                    // If field 2 occurs more than once, the later value overwrites the earlier
                    // one.
                    message.result = reader.ReadBoolean();
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeAIMsg syncChangeAIMsg = new com.star.light.proto.player.SyncChangeAIMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeAIMsg, reader);
                        message = syncChangeAIMsg;
                    }
                    // Unmapped field numbers are copied into the message's extension storage
                    // rather than skipped, so the Write side can emit them again through
                    // AppendExtensionData.
                    reader.AppendExtensionData(message);
                }
            }
            // Input with no fields at all, such as an empty sub-item, still yields a new default
            // instance, so this method never returns null.
            if (message == null)
            {
                com.star.light.proto.player.SyncChangeAIMsg syncChangeAIMsg = new com.star.light.proto.player.SyncChangeAIMsg();
                ProtoBuf.ProtoReader.NoteObject(syncChangeAIMsg, reader);
                message = syncChangeAIMsg;
            }
            return message;
        }
        /// <summary>
        /// Writes a SyncChangeCharSynCtrlMsg as field 1 (charPvpId, int32), field 2 (owerId, int64)
        /// and field 3 (isOutSide, bool), all as varints, followed by stored extension data. The
        /// message must be non-null because GetType is called on it first.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncChangeCharSynCtrlMsg message, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is handled here. A derived instance makes ThrowUnexpectedSubtype
            // raise an exception instead of being written as the base type.
            if (message.GetType() != typeof(com.star.light.proto.player.SyncChangeCharSynCtrlMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncChangeCharSynCtrlMsg), message.GetType());
            }
            int value = message.charPvpId;
            // Zero is the default and is not written, so a reader leaves the field at its default.
            // The header for field 1 as a varint is the single byte 0x08, so charPvpId 150 becomes
            // 08 96 01.
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            long owerId = message.owerId;
            // The 64-bit id is written with WriteInt64 under header 0x10 (field 2, varint). Like
            // the other scalars, it is omitted when zero.
            if (owerId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(owerId, writer);
            }
            bool isOutSide = message.isOutSide;
            // False is the default and is skipped, so only true is written, as header 0x18
            // followed by the byte 01.
            if (isOutSide)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isOutSide, writer);
            }
            // Writes unknown fields captured by an earlier Read after the known fields, so data
            // this model does not map still goes back out.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields 1 to 3 of SyncChangeCharSynCtrlMsg into the given or newly created message.
        /// Fields absent from the input keep the instance's current value, which for a new instance
        /// is the type default.
        /// </summary>
        private static com.star.light.proto.player.SyncChangeCharSynCtrlMsg Read(com.star.light.proto.player.SyncChangeCharSynCtrlMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeCharSynCtrlMsg syncChangeCharSynCtrlMsg = new com.star.light.proto.player.SyncChangeCharSynCtrlMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeCharSynCtrlMsg, reader);
                        message = syncChangeCharSynCtrlMsg;
                    }
                    message.charPvpId = reader.ReadInt32();
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeCharSynCtrlMsg syncChangeCharSynCtrlMsg = new com.star.light.proto.player.SyncChangeCharSynCtrlMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeCharSynCtrlMsg, reader);
                        message = syncChangeCharSynCtrlMsg;
                    }
                    // owerId is read as a 64-bit varint to match WriteInt64 in Write. Reading it
                    // as int32 would not keep ids beyond the 32-bit range.
                    message.owerId = reader.ReadInt64();
                }
                else if (num == 3)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeCharSynCtrlMsg syncChangeCharSynCtrlMsg = new com.star.light.proto.player.SyncChangeCharSynCtrlMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeCharSynCtrlMsg, reader);
                        message = syncChangeCharSynCtrlMsg;
                    }
                    message.isOutSide = reader.ReadBoolean();
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncChangeCharSynCtrlMsg syncChangeCharSynCtrlMsg = new com.star.light.proto.player.SyncChangeCharSynCtrlMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncChangeCharSynCtrlMsg, reader);
                        message = syncChangeCharSynCtrlMsg;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            // As in the other readers, an input with no fields still produces an instance rather
            // than null.
            if (message == null)
            {
                com.star.light.proto.player.SyncChangeCharSynCtrlMsg syncChangeCharSynCtrlMsg = new com.star.light.proto.player.SyncChangeCharSynCtrlMsg();
                ProtoBuf.ProtoReader.NoteObject(syncChangeCharSynCtrlMsg, reader);
                message = syncChangeCharSynCtrlMsg;
            }
            return message;
        }
        /// <summary>
        /// Writes one buff entry: bufferId as field 1 and leftTime as field 2, both int32 varints
        /// skipped when zero. It is called directly, and also once per element of
        /// SyncCharInfoMsg.bufferList inside a sub-item.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncCharBuffListMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(com.star.light.proto.player.SyncCharBuffListMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncCharBuffListMsg), message.GetType());
            }
            int value = message.bufferId;
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            // Any nonzero leftTime is written, including negatives. Under the protobuf int32
            // varint rules a negative value takes ten bytes, so -1 costs eleven bytes with its
            // header.
            int leftTime = message.leftTime;
            if (leftTime != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(leftTime, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads one buff entry. When called from the SyncCharInfoMsg reader, the loop stops at the
        /// end of the enclosing sub-item because ReadFieldHeader returns 0 there.
        /// </summary>
        private static com.star.light.proto.player.SyncCharBuffListMsg Read(com.star.light.proto.player.SyncCharBuffListMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharBuffListMsg syncCharBuffListMsg = new com.star.light.proto.player.SyncCharBuffListMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharBuffListMsg, reader);
                        message = syncCharBuffListMsg;
                    }
                    message.bufferId = reader.ReadInt32();
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharBuffListMsg syncCharBuffListMsg = new com.star.light.proto.player.SyncCharBuffListMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharBuffListMsg, reader);
                        message = syncCharBuffListMsg;
                    }
                    // If field 2 repeats, the last value read is the one kept.
                    message.leftTime = reader.ReadInt32();
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharBuffListMsg syncCharBuffListMsg = new com.star.light.proto.player.SyncCharBuffListMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharBuffListMsg, reader);
                        message = syncCharBuffListMsg;
                    }
                    // Unmapped field numbers inside a buff entry are stored on that entry, not on
                    // the outer message.
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                com.star.light.proto.player.SyncCharBuffListMsg syncCharBuffListMsg = new com.star.light.proto.player.SyncCharBuffListMsg();
                ProtoBuf.ProtoReader.NoteObject(syncCharBuffListMsg, reader);
                message = syncCharBuffListMsg;
            }
            return message;
        }
        /// <summary>
        /// Writes a SyncCharInfoMsg in field order 1 to 8: pvpId, charId, hpCur, posX, posZ and
        /// camp as int32 scalars, the bufferList entries as repeated field 7, then beginLiftTime as
        /// field 8. Each scalar is omitted when zero.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncCharInfoMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(com.star.light.proto.player.SyncCharInfoMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncCharInfoMsg), message.GetType());
            }
            int value = message.pvpId;
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            int charId = message.charId;
            if (charId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(charId, writer);
            }
            int hpCur = message.hpCur;
            if (hpCur != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(hpCur, writer);
            }
            int posX = message.posX;
            // Coordinates are written as plain int32 varints with no transformation here, and a
            // negative coordinate takes ten bytes after its header.
            if (posX != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(posX, writer);
            }
            int posZ = message.posZ;
            if (posZ != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(posZ, writer);
            }
            int camp = message.camp;
            if (camp != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(camp, writer);
            }
            List<com.star.light.proto.player.SyncCharBuffListMsg> lstValue = message.bufferList;
            // A null list writes nothing, the same as an empty one, so a reader cannot tell the
            // two apart.
            if (lstValue != null)
            {
                // The List enumerator is used directly and disposed in finally. Changing the list
                // while it is being written makes MoveNext throw InvalidOperationException.
                List<com.star.light.proto.player.SyncCharBuffListMsg>.Enumerator enumerator = lstValue.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.star.light.proto.player.SyncCharBuffListMsg current = enumerator.Current;
                        // Each element gets its own field-7 header with wire type String (tag
                        // 0x3A), and StartSubItem and EndSubItem bracket it so its bytes are
                        // length-prefixed. Example: bufferId 5 and leftTime 30 become 3A 04 08 05
                        // 10 1E. Elements must be non-null, since the nested Write calls GetType
                        // on them.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            // beginLiftTime is written after the list, which keeps the output in ascending
            // field-number order.
            int beginLiftTime = message.beginLiftTime;
            if (beginLiftTime != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(beginLiftTime, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads a SyncCharInfoMsg. Fields 1 to 6 and 8 are int32 scalars, field 7 is a repeated
        /// nested buff entry, and any other number goes to extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncCharInfoMsg Read(com.star.light.proto.player.SyncCharInfoMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    message.pvpId = reader.ReadInt32();
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    message.charId = reader.ReadInt32();
                }
                else if (num == 3)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    message.hpCur = reader.ReadInt32();
                }
                else if (num == 4)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    message.posX = reader.ReadInt32();
                }
                else if (num == 5)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    message.posZ = reader.ReadInt32();
                }
                else if (num == 6)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    message.camp = reader.ReadInt32();
                }
                else if (num == 7)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    // Entries are added to lstValue, which is the message's existing bufferList
                    // when it has one and otherwise a list created on the next lines.
                    List<com.star.light.proto.player.SyncCharBuffListMsg> lstValue = message.bufferList;
                    if (lstValue == null)
                    {
                        lstValue = new List<com.star.light.proto.player.SyncCharBuffListMsg>();
                    }
                    // Nested messages are always length-delimited, so unlike the integer lists
                    // there is no packed branch. The do-while reads adjacent field-7 entries in
                    // one pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<com.star.light.proto.player.SyncCharBuffListMsg> value = lstValue;
                        // StartSubItem confines the reader to this element's bytes. The null cast
                        // selects the SyncCharBuffListMsg overload and makes it create a fresh
                        // instance for every element.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.star.light.proto.player.SyncCharBuffListMsg item = Read((com.star.light.proto.player.SyncCharBuffListMsg)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The item is added only after EndSubItem has closed its block, so an
                        // element whose sub-item fails to read is not added.
                        value.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else if (num == 8)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    // beginLiftTime is read as int32 to match how Write emits field 8.
                    message.beginLiftTime = reader.ReadInt32();
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                        message = syncCharInfoMsg;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                com.star.light.proto.player.SyncCharInfoMsg syncCharInfoMsg = new com.star.light.proto.player.SyncCharInfoMsg();
                ProtoBuf.ProtoReader.NoteObject(syncCharInfoMsg, reader);
                message = syncCharInfoMsg;
            }
            return message;
        }
        /// <summary>
        /// SyncCharKillMsg has one field, pvpId. A message with pvpId 0 and no extension data
        /// serializes to zero bytes.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncCharKillMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(com.star.light.proto.player.SyncCharKillMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncCharKillMsg), message.GetType());
            }
            int value = message.pvpId;
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reading zero bytes yields a new instance with pvpId 0, which matches what Write emits
        /// for that value.
        /// </summary>
        private static com.star.light.proto.player.SyncCharKillMsg Read(com.star.light.proto.player.SyncCharKillMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharKillMsg syncCharKillMsg = new com.star.light.proto.player.SyncCharKillMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharKillMsg, reader);
                        message = syncCharKillMsg;
                    }
                    message.pvpId = reader.ReadInt32();
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCharKillMsg syncCharKillMsg = new com.star.light.proto.player.SyncCharKillMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCharKillMsg, reader);
                        message = syncCharKillMsg;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                com.star.light.proto.player.SyncCharKillMsg syncCharKillMsg = new com.star.light.proto.player.SyncCharKillMsg();
                ProtoBuf.ProtoReader.NoteObject(syncCharKillMsg, reader);
                message = syncCharKillMsg;
            }
            return message;
        }
        /// <summary>
        /// Writes one HP entry: bearPvpId as field 1 and currentHp as field 2. It is also used for
        /// each element of SyncClientFirstHurtHPMsg.bearHpList under field 5.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncClientFirstHurtHPListMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(com.star.light.proto.player.SyncClientFirstHurtHPListMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncClientFirstHurtHPListMsg), message.GetType());
            }
            int value = message.bearPvpId;
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            int currentHp = message.currentHp;
            // A currentHp of 0 is not written, so zero HP and an absent value both read back as 0.
            if (currentHp != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(currentHp, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads one HP entry. Inside a list it stops at the end of its sub-item, when
        /// ReadFieldHeader returns 0.
        /// </summary>
        private static com.star.light.proto.player.SyncClientFirstHurtHPListMsg Read(com.star.light.proto.player.SyncClientFirstHurtHPListMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPListMsg syncClientFirstHurtHPListMsg = new com.star.light.proto.player.SyncClientFirstHurtHPListMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPListMsg, reader);
                        message = syncClientFirstHurtHPListMsg;
                    }
                    message.bearPvpId = reader.ReadInt32();
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPListMsg syncClientFirstHurtHPListMsg = new com.star.light.proto.player.SyncClientFirstHurtHPListMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPListMsg, reader);
                        message = syncClientFirstHurtHPListMsg;
                    }
                    message.currentHp = reader.ReadInt32();
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPListMsg syncClientFirstHurtHPListMsg = new com.star.light.proto.player.SyncClientFirstHurtHPListMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPListMsg, reader);
                        message = syncClientFirstHurtHPListMsg;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                com.star.light.proto.player.SyncClientFirstHurtHPListMsg syncClientFirstHurtHPListMsg = new com.star.light.proto.player.SyncClientFirstHurtHPListMsg();
                ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPListMsg, reader);
                message = syncClientFirstHurtHPListMsg;
            }
            return message;
        }
        /// <summary>
        /// Writes a SyncClientFirstHurtHPMsg: hitterPvpId as field 1, skillId as field 2 and
        /// bearHpList as repeated field 5. Field numbers 3 and 4 are not written by this method.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncClientFirstHurtHPMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(com.star.light.proto.player.SyncClientFirstHurtHPMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncClientFirstHurtHPMsg), message.GetType());
            }
            int value = message.hitterPvpId;
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            int skillId = message.skillId;
            if (skillId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
            }
            List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg> lstValue = message.bearHpList;
            if (lstValue != null)
            {
                List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg>.Enumerator enumerator = lstValue.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPListMsg current = enumerator.Current;
                        // Each list element is written under tag 0x2A (field 5, length-delimited).
                        // Example: bearPvpId 3 with currentHp 100 becomes 2A 03 08 03 10 64 0x...
                        // more precisely 2A 04 08 03 10 64, since the body is four bytes.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads a SyncClientFirstHurtHPMsg. Field numbers 3 and 4 have no branch, so like any
        /// other unmapped number they land in extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncClientFirstHurtHPMsg Read(com.star.light.proto.player.SyncClientFirstHurtHPMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPMsg syncClientFirstHurtHPMsg = new com.star.light.proto.player.SyncClientFirstHurtHPMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPMsg, reader);
                        message = syncClientFirstHurtHPMsg;
                    }
                    message.hitterPvpId = reader.ReadInt32();
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPMsg syncClientFirstHurtHPMsg = new com.star.light.proto.player.SyncClientFirstHurtHPMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPMsg, reader);
                        message = syncClientFirstHurtHPMsg;
                    }
                    message.skillId = reader.ReadInt32();
                }
                else if (num == 5)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPMsg syncClientFirstHurtHPMsg = new com.star.light.proto.player.SyncClientFirstHurtHPMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPMsg, reader);
                        message = syncClientFirstHurtHPMsg;
                    }
                    // Entries are added to lstValue, which is the message's existing bearHpList
                    // when it has one and otherwise a list created on the next lines.
                    List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg> lstValue = message.bearHpList;
                    if (lstValue == null)
                    {
                        lstValue = new List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg>();
                    }
                    // Adjacent field-5 entries are read in one pass. Entries split by other fields
                    // re-enter this branch on a later pass of the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<com.star.light.proto.player.SyncClientFirstHurtHPListMsg> value = lstValue;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The null cast picks the SyncClientFirstHurtHPListMsg overload, which
                        // allocates a new entry per element.
                        com.star.light.proto.player.SyncClientFirstHurtHPListMsg item = Read((com.star.light.proto.player.SyncClientFirstHurtHPListMsg)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        value.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncClientFirstHurtHPMsg syncClientFirstHurtHPMsg = new com.star.light.proto.player.SyncClientFirstHurtHPMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPMsg, reader);
                        message = syncClientFirstHurtHPMsg;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                com.star.light.proto.player.SyncClientFirstHurtHPMsg syncClientFirstHurtHPMsg = new com.star.light.proto.player.SyncClientFirstHurtHPMsg();
                ProtoBuf.ProtoReader.NoteObject(syncClientFirstHurtHPMsg, reader);
                message = syncClientFirstHurtHPMsg;
            }
            return message;
        }
        /// <summary>
        /// Writes a SyncCreatBuffMsg with pvpId, bufferId and skillId as int32 fields 1 to 3,
        /// followed by the targetPvpId values as repeated field 4.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncCreatBuffMsg message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof(com.star.light.proto.player.SyncCreatBuffMsg))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncCreatBuffMsg), message.GetType());
            }
            int value = message.pvpId;
            if (value != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
            int bufferId = message.bufferId;
            if (bufferId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(bufferId, writer);
            }
            int skillId = message.skillId;
            if (skillId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
            }
            // Targets are written unpacked, with a separate header 0x20 per value, so targets 7
            // and 9 become 20 07 20 09. A null list writes nothing.
            List<int> lstValue = message.targetPvpId;
            if (lstValue != null)
            {
                List<int>.Enumerator enumerator = lstValue.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        int current = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads a SyncCreatBuffMsg. Fields 1 to 3 are int32 scalars, field 4 is a repeated integer
        /// list in either wire form, and other numbers go to extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncCreatBuffMsg Read(com.star.light.proto.player.SyncCreatBuffMsg message, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCreatBuffMsg syncCreatBuffMsg = new com.star.light.proto.player.SyncCreatBuffMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCreatBuffMsg, reader);
                        message = syncCreatBuffMsg;
                    }
                    message.pvpId = reader.ReadInt32();
                }
                else if (num == 2)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCreatBuffMsg syncCreatBuffMsg = new com.star.light.proto.player.SyncCreatBuffMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCreatBuffMsg, reader);
                        message = syncCreatBuffMsg;
                    }
                    message.bufferId = reader.ReadInt32();
                }
                else if (num == 3)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCreatBuffMsg syncCreatBuffMsg = new com.star.light.proto.player.SyncCreatBuffMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCreatBuffMsg, reader);
                        message = syncCreatBuffMsg;
                    }
                    message.skillId = reader.ReadInt32();
                }
                else if (num == 4)
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCreatBuffMsg syncCreatBuffMsg = new com.star.light.proto.player.SyncCreatBuffMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCreatBuffMsg, reader);
                        message = syncCreatBuffMsg;
                    }
                    // Values are added to lstValue, which is the message's existing targetPvpId
                    // list when it has one and otherwise a list created on the next lines.
                    List<int> lstValue = message.targetPvpId;
                    if (lstValue == null)
                    {
                        lstValue = new List<int>();
                    }
                    // The unpacked form matches what Write produces. A packed block is also
                    // accepted: targets 7 and 9 packed arrive as 22 02 07 09.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            lstValue.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The packed branch reads varints until the length-prefixed block is used
                        // up, then closes it with EndSubItem.
                        ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        {
                            lstValue.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(value, reader);
                    }
                }
                else
                {
                    if (message == null)
                    {
                        com.star.light.proto.player.SyncCreatBuffMsg syncCreatBuffMsg = new com.star.light.proto.player.SyncCreatBuffMsg();
                        ProtoBuf.ProtoReader.NoteObject(syncCreatBuffMsg, reader);
                        message = syncCreatBuffMsg;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            // Even with no fields read, a default instance is returned, never null.
            if (message == null)
            {
                com.star.light.proto.player.SyncCreatBuffMsg syncCreatBuffMsg = new com.star.light.proto.player.SyncCreatBuffMsg();
                ProtoBuf.ProtoReader.NoteObject(syncCreatBuffMsg, reader);
                message = syncCreatBuffMsg;
            }
            return message;
        }
    }
}
