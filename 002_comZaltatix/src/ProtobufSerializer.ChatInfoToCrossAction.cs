/*
 * Converts four player message types (ChatInfoMsg, ChatInfosMsg, CreateGuildMsg, CrossActionMsg)
 * and the ChatType enum to and from the protobuf wire format through protobuf-net's ProtoWriter
 * and ProtoReader. Each message Write method accepts only the exact type, emits known fields in
 * ascending field-number order, leaves out values equal to their default, and ends by appending
 * unknown fields kept from an earlier read. Each message Read method loops over field headers
 * until the message or sub-message ends, creates its target object lazily, registers it with the
 * reader, and stores unrecognised fields as extension data. Nested messages go to the Write or
 * Read overload for their type, wrapped in a StartSubItem/EndSubItem pair whose token must pass
 * from the start call to the end call around exactly one nested call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.Zaltatix {
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Serializes the body of a ChatInfoMsg onto dest; when it is nested, the caller frames it
        /// with StartSubItem/EndSubItem, as ChatInfosMsg does below. Fields 1 to 19 go out in
        /// order, each only when it differs from its default, so an all-default message writes only
        /// its extension data. Example: chatType PRIVATE, content "hi" and everything else default
        /// gives field 1 with varint 2, then field 2 with the string "hi".
        /// </summary>
        private static void Write(com.star.light.proto.player.ChatInfoMsg obj, ProtoBuf.ProtoWriter dest) {
            Type actualType = obj.GetType();
            // Only the exact type passes; an instance of a derived class throws here instead of
            // being written with only the base fields.
            if ((object)actualType != (object)typeof(com.star.light.proto.player.ChatInfoMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.ChatInfoMsg), actualType);
            {
                com.star.light.proto.player.ChatInfoMsg.ChatType val = (com.star.light.proto.player.ChatInfoMsg.ChatType)obj.chatType;
                // WORLD counts as the default and is left off the wire, so a reader that sees no
                // field 1 keeps whatever chatType the object started with.
                if (val != com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    // Enum names map to fixed wire numbers 1 to 5 by name, not by the enum's own
                    // numeric values. Any value outside the five named members throws through
                    // ThrowEnumException, after the field header has already been written.
                    switch ((int)val) {
                        case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD:
                            ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                            break;
                        case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.PRIVATE:
                            ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                            break;
                        case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.ADMIN:
                            ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                            break;
                        case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.ANNOUCE:
                            ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                            break;
                        case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.GUILD:
                            ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                            break;
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
                            break;
                    }
                }
            }
            {
                string val = (string)obj.content;
                // Null and empty strings are both skipped, so after a round trip an empty content
                // reads back as the field's initial value rather than as an explicit "".
                if (val != null && val != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // Repeated longs are written unpacked, with one field-3 header and one varint per
                // element. For example, [7, 9] becomes header, 7, header, 9. A null list and an
                // empty list both write nothing.
                List<long> val = (List<long>)obj.playerIds;
                if (val != null) {
                    {
                        List<long> list = (List<long>)val;
                        foreach (long item in list) {
                            ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, ProtoBuf.WireType.Variant, dest);
                            ProtoBuf.ProtoWriter.WriteInt64((long)item, dest);
                        }
                    }
                }
            }
            {
                string val = (string)obj.para1;
                if (val != null && val != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                // Same unpacked layout as playerIds, under field 5.
                List<long> val = (List<long>)obj.itemIds;
                if (val != null) {
                    {
                        List<long> list = (List<long>)val;
                        foreach (long item in list) {
                            ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, ProtoBuf.WireType.Variant, dest);
                            ProtoBuf.ProtoWriter.WriteInt64((long)item, dest);
                        }
                    }
                }
            }
            {
                string val = (string)obj.speakerName;
                if (val != null && val != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                int val = (int)obj.vipLv;
                // Only zero is omitted. Negative levels are still written, and WriteInt32 encodes
                // a negative int32 as a ten-byte varint.
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            {
                // Each element becomes its own length-prefixed sub-message under field 8: a header
                // with wire type String, then the ItemInfoMsg body from that type's Write
                // overload. A null or empty list writes nothing.
                List<com.star.light.proto.player.ItemInfoMsg> val = (List<com.star.light.proto.player.ItemInfoMsg>)obj.itemInfos;
                if (val != null) {
                    List<com.star.light.proto.player.ItemInfoMsg> list = (List<com.star.light.proto.player.ItemInfoMsg>)val;
                    foreach (com.star.light.proto.player.ItemInfoMsg item in list) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, ProtoBuf.WireType.String, dest);
                        // StartSubItem opens the length-delimited region and EndSubItem closes it
                        // with the token once the nested Write has finished, so these three calls
                        // must stay in this order.
                        ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoWriter.StartSubItem((object)item, dest);
                        Write(item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(subToken, dest);
                    }
                }
            }
            {
                string val = (string)obj.toName;
                if (val != null && val != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)9, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            {
                long val = (long)obj.speakerId;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)10, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64((long)val, dest);
                }
            }
            {
                long val = (long)obj.toId;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)11, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64((long)val, dest);
                }
            }
            {
                int val = (int)obj.jobId;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)12, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            {
                byte[] val = (byte[])obj.voice;
                // Unlike the string fields, only null is skipped here. An empty array is still
                // written as field 13 with length zero.
                if (val != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)13, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteBytes((byte[])val, dest);
                }
            }
            {
                int val = (int)obj.timeLeng;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)14, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            {
                long val = (long)obj.voiceId;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)15, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64((long)val, dest);
                }
            }
            {
                bool val = (bool)obj.isNotice;
                // Only true is written; false is the default and produces no bytes.
                if (val) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)16, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteBoolean((bool)val, dest);
                }
            }
            {
                com.star.light.proto.player.LanguageMsg val = (com.star.light.proto.player.LanguageMsg)obj.sysMsg;
                // sysMsg is framed the same way as each itemInfos element, but at most once, under
                // field 17.
                if (val != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)17, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
                    Write(val, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(subToken, dest);
                }
            }
            {
                int val = (int)obj.sendTime;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)18, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            {
                int val = (int)obj.guildIcron;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)19, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            // Re-emits the fields that Read stored as extension data, after all known fields. This
            // lets fields this code does not recognise survive a read-modify-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes a ChatInfoMsg from source. It merges into obj when obj is non-null; otherwise it
        /// creates the object on the first field. Scalar fields overwrite, repeated fields append,
        /// voice bytes concatenate, and sysMsg merges into its current value.
        /// </summary>
        private static com.star.light.proto.player.ChatInfoMsg Read(com.star.light.proto.player.ChatInfoMsg obj, ProtoBuf.ProtoReader source) {
            // Every field-1 occurrence either sets this from the current wire value or throws, so
            // the value from an earlier occurrence is never reused.
            com.star.light.proto.player.ChatInfoMsg.ChatType enumVal = default(com.star.light.proto.player.ChatInfoMsg.ChatType);
            int num;
            // ReadFieldHeader returns zero at the end of the message or the current sub-item,
            // which ends the loop. Field numbers may arrive in any order, and a field that appears
            // twice is processed twice.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        {
                            // Creates the target lazily and registers it with the reader through
                            // NoteObject for reference tracking. The same guard is repeated in
                            // every case because any field may come first.
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                int value = source.ReadInt32();
                                // Reverses the write mapping: wire values 1 to 5 become WORLD,
                                // PRIVATE, ADMIN, ANNOUCE and GUILD. For example, 4 gives ANNOUCE,
                                // and 6 throws through ThrowEnumException instead of being stored
                                // as an unnamed enum value.
                                switch (value) {
                                    case (int)1:
                                        enumVal = com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD;
                                        break;
                                    case (int)2:
                                        enumVal = com.star.light.proto.player.ChatInfoMsg.ChatType.PRIVATE;
                                        break;
                                    case (int)3:
                                        enumVal = com.star.light.proto.player.ChatInfoMsg.ChatType.ADMIN;
                                        break;
                                    case (int)4:
                                        enumVal = com.star.light.proto.player.ChatInfoMsg.ChatType.ANNOUCE;
                                        break;
                                    case (int)5:
                                        enumVal = com.star.light.proto.player.ChatInfoMsg.ChatType.GUILD;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(com.star.light.proto.player.ChatInfoMsg.ChatType), value);
                                        break;
                                }
                                obj.chatType = enumVal;
                            }
                            break;
                        }
                    case (int)2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                string val = (string)source.ReadString();
                                // Only a non-null result replaces content, so a later field-2
                                // occurrence overwrites an earlier one.
                                if (val != null) obj.content = (string)val;
                            }
                            break;
                        }
                    case (int)3:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                // Decoded values are added after any elements already held in the
                                // list taken from obj.playerIds.
                                List<long> collection = (List<long>)obj.playerIds;
                                if (collection == null) collection = new List<long>();
                                // Accepts both encodings. In the unpacked form, each element is
                                // its own Variant field. In the packed form, one length-delimited
                                // field holds a run of varints; for example, [7, 9] arrives as one
                                // field-3 header with length 2, followed by 7 and 9.
                                if (source.WireType != ProtoBuf.WireType.String) {
                                    int fieldNumber = source.FieldNumber;
                                    // TryReadFieldHeader consumes the next header only if it has
                                    // this same field number, so a run of consecutive field-3
                                    // entries is read here. A header with any other number is left
                                    // for ReadFieldHeader in the outer loop.
                                    do collection.Add((long)source.ReadInt64()); while (source.TryReadFieldHeader((int)fieldNumber));
                                }
                                else {
                                    // Varints are read until HasSubValue reports that the packed
                                    // region is used up. The token must reach EndSubItem so the
                                    // reader returns to the enclosing message's bounds.
                                    ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader)source);
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, (ProtoBuf.ProtoReader)source)) collection.Add((long)source.ReadInt64());
                                    ProtoBuf.ProtoReader.EndSubItem(val, (ProtoBuf.ProtoReader)source);
                                }
                            }
                            break;
                        }
                    case (int)4:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                string val = (string)source.ReadString();
                                if (val != null) obj.para1 = (string)val;
                            }
                            break;
                        }
                    case (int)5:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                // Same packed-or-unpacked handling as playerIds, for field 5.
                                List<long> collection = (List<long>)obj.itemIds;
                                if (collection == null) collection = new List<long>();
                                if (source.WireType != ProtoBuf.WireType.String) {
                                    int fieldNumber = source.FieldNumber;
                                    do collection.Add((long)source.ReadInt64()); while (source.TryReadFieldHeader((int)fieldNumber));
                                }
                                else {
                                    ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader)source);
                                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, (ProtoBuf.ProtoReader)source)) collection.Add((long)source.ReadInt64());
                                    ProtoBuf.ProtoReader.EndSubItem(val, (ProtoBuf.ProtoReader)source);
                                }
                            }
                            break;
                        }
                    case (int)6:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                string val = (string)source.ReadString();
                                if (val != null) obj.speakerName = (string)val;
                            }
                            break;
                        }
                    case (int)7:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            // For scalar fields such as vipLv, the last occurrence in the stream
                            // wins.
                            obj.vipLv = (int)source.ReadInt32();
                            break;
                        }
                    case (int)8:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                // Each field-8 entry is decoded as a separate ItemInfoMsg and
                                // appended. The do/while consumes a run of consecutive field-8
                                // entries without going back to the outer switch.
                                List<com.star.light.proto.player.ItemInfoMsg> collection = (List<com.star.light.proto.player.ItemInfoMsg>)obj.itemInfos;
                                if (collection == null) collection = (List<com.star.light.proto.player.ItemInfoMsg>)new List<com.star.light.proto.player.ItemInfoMsg>();
                                {
                                    int fieldNumber = source.FieldNumber;
                                    do {
                                        List<com.star.light.proto.player.ItemInfoMsg> reference = (List<com.star.light.proto.player.ItemInfoMsg>)collection;
                                        ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(source);
                                        // Passing null makes the nested Read build a new item
                                        // rather than merge into an existing one. Each entry
                                        // therefore yields its own list element.
                                        com.star.light.proto.player.ItemInfoMsg item = Read((com.star.light.proto.player.ItemInfoMsg)null, source);
                                        ProtoBuf.ProtoReader.EndSubItem(val, source);
                                        reference.Add(item);
                                    } while (source.TryReadFieldHeader((int)fieldNumber));
                                }
                            }
                            break;
                        }
                    case (int)9:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                string val = (string)source.ReadString();
                                if (val != null) obj.toName = (string)val;
                            }
                            break;
                        }
                    case (int)10:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.speakerId = (long)source.ReadInt64();
                            break;
                        }
                    case (int)11:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.toId = (long)source.ReadInt64();
                            break;
                        }
                    case (int)12:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.jobId = (int)source.ReadInt32();
                            break;
                        }
                    case (int)13:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                // AppendBytes receives the current voice array and returns it
                                // extended with this field's bytes. Repeated field-13 occurrences
                                // therefore concatenate instead of replacing each other.
                                byte[] val = (byte[])ProtoBuf.ProtoReader.AppendBytes((byte[])obj.voice, (ProtoBuf.ProtoReader)source);
                                if (val != null) obj.voice = (byte[])val;
                            }
                            break;
                        }
                    case (int)14:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.timeLeng = (int)source.ReadInt32();
                            break;
                        }
                    case (int)15:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.voiceId = (long)source.ReadInt64();
                            break;
                        }
                    case (int)16:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.isNotice = (bool)source.ReadBoolean();
                            break;
                        }
                    case (int)17:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            {
                                // Passing the existing sysMsg as current makes a second field-17
                                // block merge into the first instead of replacing it. The result
                                // is stored only when it is non-null.
                                com.star.light.proto.player.ChatInfoMsg reference = (com.star.light.proto.player.ChatInfoMsg)obj;
                                com.star.light.proto.player.LanguageMsg current = (com.star.light.proto.player.LanguageMsg)obj.sysMsg;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                com.star.light.proto.player.LanguageMsg val = (com.star.light.proto.player.LanguageMsg)Read((com.star.light.proto.player.LanguageMsg)current, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                if (val != null) reference.sysMsg = (com.star.light.proto.player.LanguageMsg)val;
                            }
                            break;
                        }
                    case (int)18:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.sendTime = (int)source.ReadInt32();
                            break;
                        }
                    case (int)19:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            obj.guildIcron = (int)source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
                            // Any field number outside 1 to 19 is kept as extension data on obj,
                            // and Write appends it again after the known fields.
                            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            // If obj was null and the input has no fields at all, this still returns a new,
            // registered ChatInfoMsg rather than null.
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfoMsg()), source);
            return (com.star.light.proto.player.ChatInfoMsg)obj;
        }
        /// <summary>
        /// Writes a bare ChatType as field 1 with its wire number from 1 to 5. Unlike the chatType
        /// field inside ChatInfoMsg, WORLD is written here as 1 rather than omitted.
        /// </summary>
        private static void Write(com.star.light.proto.player.ChatInfoMsg.ChatType enumValue, ProtoBuf.ProtoWriter dest) {
            ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, dest);
            switch ((int)enumValue) {
                case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD:
                    ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.PRIVATE:
                    ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.ADMIN:
                    ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                    break;
                case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.ANNOUCE:
                    ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                    break;
                case (int)com.star.light.proto.player.ChatInfoMsg.ChatType.GUILD:
                    ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)enumValue);
                    break;
            }
        }
        /// <summary>
        /// Reads one varint and maps it to a ChatType with the same 1 to 5 table used by the
        /// writers. For example, 2 gives PRIVATE, and any other number throws.
        /// </summary>
        private static com.star.light.proto.player.ChatInfoMsg.ChatType Read(com.star.light.proto.player.ChatInfoMsg.ChatType enumValue, ProtoBuf.ProtoReader source) {
            com.star.light.proto.player.ChatInfoMsg.ChatType result = default(com.star.light.proto.player.ChatInfoMsg.ChatType);
            int value = source.ReadInt32();
            switch (value) {
                case (int)1:
                    result = com.star.light.proto.player.ChatInfoMsg.ChatType.WORLD;
                    break;
                case (int)2:
                    result = com.star.light.proto.player.ChatInfoMsg.ChatType.PRIVATE;
                    break;
                case (int)3:
                    result = com.star.light.proto.player.ChatInfoMsg.ChatType.ADMIN;
                    break;
                case (int)4:
                    result = com.star.light.proto.player.ChatInfoMsg.ChatType.ANNOUCE;
                    break;
                case (int)5:
                    result = com.star.light.proto.player.ChatInfoMsg.ChatType.GUILD;
                    break;
                default:
                    source.ThrowEnumException(typeof(com.star.light.proto.player.ChatInfoMsg.ChatType), value);
                    break;
            }
            return result;
        }
        /// <summary>
        /// ChatInfosMsg has one known field, the repeated chatInfo list. Each element is written as
        /// a length-prefixed field-1 sub-message by the ChatInfoMsg Write above, and a null or
        /// empty list produces no field-1 bytes.
        /// </summary>
        private static void Write(com.star.light.proto.player.ChatInfosMsg obj, ProtoBuf.ProtoWriter dest) {
            Type actualType = obj.GetType();
            if ((object)actualType != (object)typeof(com.star.light.proto.player.ChatInfosMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.ChatInfosMsg), actualType);
            {
                List<com.star.light.proto.player.ChatInfoMsg> val = (List<com.star.light.proto.player.ChatInfoMsg>)obj.chatInfo;
                if (val != null) {
                    List<com.star.light.proto.player.ChatInfoMsg> list = (List<com.star.light.proto.player.ChatInfoMsg>)val;
                    foreach (com.star.light.proto.player.ChatInfoMsg item in list) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoWriter.StartSubItem((object)item, dest);
                        Write(item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(subToken, dest);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Each field-1 entry is decoded into a new ChatInfoMsg and added to the collection taken
        /// from obj.chatInfo. Other field numbers go to extension data, and empty input still
        /// returns an object.
        /// </summary>
        private static com.star.light.proto.player.ChatInfosMsg Read(com.star.light.proto.player.ChatInfosMsg obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfosMsg()), source);
                            {
                                List<com.star.light.proto.player.ChatInfoMsg> collection = (List<com.star.light.proto.player.ChatInfoMsg>)obj.chatInfo;
                                if (collection == null) collection = (List<com.star.light.proto.player.ChatInfoMsg>)new List<com.star.light.proto.player.ChatInfoMsg>();
                                {
                                    // fieldNumber is captured before the loop because
                                    // TryReadFieldHeader needs it to recognise the next entry of
                                    // the same repeated field.
                                    int fieldNumber = source.FieldNumber;
                                    do {
                                        List<com.star.light.proto.player.ChatInfoMsg> reference = (List<com.star.light.proto.player.ChatInfoMsg>)collection;
                                        ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(source);
                                        com.star.light.proto.player.ChatInfoMsg item = Read((com.star.light.proto.player.ChatInfoMsg)null, source);
                                        ProtoBuf.ProtoReader.EndSubItem(val, source);
                                        // Items are added in stream order, so the list keeps the
                                        // order in which the sender wrote the entries.
                                        reference.Add(item);
                                    } while (source.TryReadFieldHeader((int)fieldNumber));
                                }
                            }
                            break;
                        }
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfosMsg()), source);
                            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.ChatInfosMsg()), source);
            return (com.star.light.proto.player.ChatInfosMsg)obj;
        }
        /// <summary>
        /// CreateGuildMsg writes a nested guildAndMember message under field 1 when it is non-null.
        /// It writes the result flag under field 2 only when the flag is true.
        /// </summary>
        private static void Write(com.star.light.proto.player.CreateGuildMsg obj, ProtoBuf.ProtoWriter dest) {
            Type actualType = obj.GetType();
            if ((object)actualType != (object)typeof(com.star.light.proto.player.CreateGuildMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.CreateGuildMsg), actualType);
            {
                com.star.light.proto.player.GuildAndMemberMsg val = (com.star.light.proto.player.GuildAndMemberMsg)obj.guildAndMember;
                if (val != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
                    Write(val, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(subToken, dest);
                }
            }
            {
                bool val = (bool)obj.result;
                if (val) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteBoolean((bool)val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        private static com.star.light.proto.player.CreateGuildMsg Read(com.star.light.proto.player.CreateGuildMsg obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CreateGuildMsg()), source);
                            {
                                com.star.light.proto.player.CreateGuildMsg reference = (com.star.light.proto.player.CreateGuildMsg)obj;
                                com.star.light.proto.player.GuildAndMemberMsg current = (com.star.light.proto.player.GuildAndMemberMsg)obj.guildAndMember;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing the current guildAndMember lets a repeated field 1 merge
                                // into it, as sysMsg does in ChatInfoMsg. A null result leaves the
                                // existing value in place.
                                com.star.light.proto.player.GuildAndMemberMsg val = (com.star.light.proto.player.GuildAndMemberMsg)Read((com.star.light.proto.player.GuildAndMemberMsg)current, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                if (val != null) reference.guildAndMember = (com.star.light.proto.player.GuildAndMemberMsg)val;
                            }
                            break;
                        }
                    case (int)2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CreateGuildMsg()), source);
                            // result is overwritten by each field-2 occurrence, so the last one
                            // wins.
                            obj.result = (bool)source.ReadBoolean();
                            break;
                        }
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CreateGuildMsg()), source);
                            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CreateGuildMsg()), source);
            return (com.star.light.proto.player.CreateGuildMsg)obj;
        }
        /// <summary>
        /// CrossActionMsg carries two int32 fields, type under field 1 and param1 under field 2,
        /// each omitted when zero. For example, type 3 with param1 0 writes only field 1 with
        /// varint 3.
        /// </summary>
        private static void Write(com.star.light.proto.player.CrossActionMsg obj, ProtoBuf.ProtoWriter dest) {
            Type actualType = obj.GetType();
            if ((object)actualType != (object)typeof(com.star.light.proto.player.CrossActionMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.CrossActionMsg), actualType);
            {
                int val = (int)obj.type;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            {
                int val = (int)obj.param1;
                if (val != 0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32((int)val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads type and param1; the last occurrence of each wins, and unknown fields go to
        /// extension data. Empty input returns a new CrossActionMsg whose fields keep their initial
        /// values, which matches a writer that omitted zeros.
        /// </summary>
        private static com.star.light.proto.player.CrossActionMsg Read(com.star.light.proto.player.CrossActionMsg obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case (int)1:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CrossActionMsg()), source);
                            obj.type = (int)source.ReadInt32();
                            break;
                        }
                    case (int)2:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CrossActionMsg()), source);
                            obj.param1 = (int)source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CrossActionMsg()), source);
                            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                            break;
                        }
                }
            }
            if ((object)obj == null) ProtoBuf.ProtoReader.NoteObject((object)(obj = new com.star.light.proto.player.CrossActionMsg()), source);
            return (com.star.light.proto.player.CrossActionMsg)obj;
        }
    }
}
