/*
 * Converts four message types, GuildDenoteMsg, GuildMemberMsg, GuildMsg and HeroMsg, to and from
 * the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, with one Write and
 * one Read overload per type, chosen by the static type of the message argument. Each Write
 * rejects subclasses, emits only the fields that differ from their default in ascending
 * field-number order, and then re-emits any unknown fields kept on the message. Each Read loops
 * over field headers until the reader reports none left, assigns the member mapped to each number,
 * and stores unrecognized numbers as extension data so that a later Write round-trips them. Read
 * creates the instance only when it is given null, so passing an existing object merges the stream
 * into it. The field number and value call for each member must match between the Write and Read
 * of the same type, because nothing else ties the two together.
 */
namespace com.Zaltatix {
    /// <summary>
    /// 序列化器定制
    /// </summary>
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes a GuildDenoteMsg as protobuf fields 1 to 8, all as varints, skipping any member
        /// equal to its type's default. A message whose numbers are all 0 and whose flags are all
        /// false produces no field bytes apart from any retained extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.GuildDenoteMsg message, ProtoBuf.ProtoWriter writer) {
            // Only the exact type passes; a subclass instance goes to ThrowUnexpectedSubtype,
            // because this method writes base members only. The message must be non-null: GetType
            // on null throws NullReferenceException before anything is written.
            if (((object)message) . GetType () != typeof (com.star.light.proto.player.GuildDenoteMsg)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.GuildDenoteMsg), (message) . GetType ());
            }
            var var__userId = message . userId;
            // Zero is left out because a reader that never sees field 1 keeps userId at its
            // default, so a fresh instance still reads back 0. Example: userId 5 is written as
            // header byte 0x08, which is (1<<3)|0 for Variant, followed by the varint byte 0x05.
            if (var__userId != default(long)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt64 (var__userId, writer);
            }
            var var__deadlineTime = message . deadlineTime;
            // A negative deadlineTime is non-default and is written. As a signed int32 in Variant
            // form, protobuf sign-extends it to a ten-byte varint, so small negative values cost
            // more bytes than small positive ones.
            if (var__deadlineTime != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__deadlineTime, writer);
            }
            var var__maxNum = message . maxNum;
            if (var__maxNum != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__maxNum, writer);
            }
            var var__currNum = message . currNum;
            if (var__currNum != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__currNum, writer);
            }
            var var__cardId = message . cardId;
            if (var__cardId != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__cardId, writer);
            }
            var var__result = message . result;
            // Booleans are written only when true. A true result becomes header 0x30, which is
            // (6<<3)|0, followed by the byte 0x01. False is conveyed only by the field being
            // absent.
            if (var__result) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteBoolean (var__result, writer);
            }
            var var__isDel = message . isDel;
            if (var__isDel) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteBoolean (var__isDel, writer);
            }
            var var__denotedNum = message . denotedNum;
            // denotedNum uses field 8, header byte 0x40. It is handled by the innermost else in
            // Read, so the number here and there must be changed together.
            if (var__denotedNum != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__denotedNum, writer);
            }
            // Re-emits fields that an earlier Read captured because their numbers fell outside 1
            // to 8, so data the reading side does not model survives a read-modify-write cycle.
            // The cast requires GuildDenoteMsg to implement IExtensible; otherwise it throws
            // InvalidCastException.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
        }
        /// <summary>
        /// Fills the given instance, or a new one when message is null, from the reader's current
        /// message and returns it. Fields absent from the stream keep whatever value the instance
        /// already had, and a field number that appears twice ends with the last value read.
        /// </summary>
        private static com.star.light.proto.player.GuildDenoteMsg Read(com.star.light.proto.player.GuildDenoteMsg message, ProtoBuf.ProtoReader reader) {
            int num;
            // ReadFieldHeader yields the next field number, or 0 when the current message or
            // stream is exhausted, which ends the loop. Every branch must consume its field's
            // value, or the next header read would start in the middle of data.
            while ((num = reader . ReadFieldHeader ()) > 0) {
                // The nested tests dispatch on field number, with field 1 handled by the outermost
                // else at the bottom and field 8 by the innermost else. Any other number falls
                // through to the extension branch. Example: the bytes 08 05 10 07 set userId to 5,
                // then deadlineTime to 7.
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                if (num != 5) {
                                    if (num != 6) {
                                        if (num != 7) {
                                            if (num != 8) {
                                                // Each branch creates the instance just before its
                                                // first use, so an instance supplied by the caller
                                                // is reused and never replaced. NoteObject records
                                                // the newly created instance with the reader.
                                                if (message == null) {
                                                    message = new com.star.light.proto.player.GuildDenoteMsg ();
                                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                }
                                                // An unknown number, such as 9, is not discarded:
                                                // its value is captured into the message's extension
                                                // data, which Write appends back to the output.
                                                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                                            }
                                            else {
                                                if (message == null) {
                                                    message = new com.star.light.proto.player.GuildDenoteMsg ();
                                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                }
                                                message . denotedNum = reader . ReadInt32 ();
                                            }
                                        }
                                        else {
                                            if (message == null) {
                                                message = new com.star.light.proto.player.GuildDenoteMsg ();
                                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                                            }
                                            // A present isDel field overwrites the current value
                                            // even when it is false. Merging into an existing
                                            // instance can therefore clear a flag that was true,
                                            // but only if the sender wrote the field explicitly,
                                            // which the Write above never does for false.
                                            message . isDel = reader . ReadBoolean ();
                                        }
                                    }
                                    else {
                                        if (message == null) {
                                            message = new com.star.light.proto.player.GuildDenoteMsg ();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        message . result = reader . ReadBoolean ();
                                    }
                                }
                                else {
                                    if (message == null) {
                                        message = new com.star.light.proto.player.GuildDenoteMsg ();
                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                    }
                                    message . cardId = reader . ReadInt32 ();
                                }
                            }
                            else {
                                if (message == null) {
                                    message = new com.star.light.proto.player.GuildDenoteMsg ();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                message . currNum = reader . ReadInt32 ();
                            }
                        }
                        else {
                            if (message == null) {
                                message = new com.star.light.proto.player.GuildDenoteMsg ();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            message . maxNum = reader . ReadInt32 ();
                        }
                    }
                    else {
                        if (message == null) {
                            message = new com.star.light.proto.player.GuildDenoteMsg ();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message . deadlineTime = reader . ReadInt32 ();
                    }
                }
                else {
                    if (message == null) {
                        message = new com.star.light.proto.player.GuildDenoteMsg ();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    // Field 1 is the only 64-bit member of this type; ReadInt64 pairs with the
                    // WriteInt64 used for userId in Write.
                    message . userId = reader . ReadInt64 ();
                }
            }
            // An empty stream never enters the loop, so a null argument still yields a fresh
            // instance with default values rather than null, and a caller-supplied instance comes
            // back unchanged.
            if (message == null) {
                message = new com.star.light.proto.player.GuildDenoteMsg ();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        /// <summary>
        /// Writes a GuildMemberMsg as fields 1 to 9: name as a length-delimited string in field 1
        /// and the rest as varints. It follows the same exact-type check and default-omission rule
        /// as the GuildDenoteMsg writer.
        /// </summary>
        private static void Write(com.star.light.proto.player.GuildMemberMsg message, ProtoBuf.ProtoWriter writer) {
            if (((object)message) . GetType () != typeof (com.star.light.proto.player.GuildMemberMsg)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.GuildMemberMsg), (message) . GetType ());
            }
            var var__name = message . name;
            // Both null and empty names are omitted, because the inner test also skips "".
            // Example: name "ab" is written as header 0x0A, which is (1<<3)|2 for String, then
            // length 0x02, then the UTF-8 bytes 0x61 0x62.
            if (var__name != default(string)) {
                if (var__name != "") {
                    ProtoBuf.ProtoWriter . WriteFieldHeader (1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter . WriteString (var__name, writer);
                }
            }
            var var__icron = message . icron;
            if (var__icron != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__icron, writer);
            }
            var var__denote = message . denote;
            if (var__denote != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__denote, writer);
            }
            var var__vaction = message . vaction;
            if (var__vaction != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__vaction, writer);
            }
            var var__rewardCup = message . rewardCup;
            if (var__rewardCup != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__rewardCup, writer);
            }
            var var__userId = message . userId;
            // userId is field 6 here, not field 1 as in GuildDenoteMsg. Field numbers are scoped
            // to each message type and must match the Read branch of the same type.
            if (var__userId != default(long)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt64 (var__userId, writer);
            }
            var var__arenaLvl = message . arenaLvl;
            if (var__arenaLvl != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__arenaLvl, writer);
            }
            var var__isDel = message . isDel;
            // isDel is field 8 for this type and, as elsewhere, is sent only when true, with
            // header byte 0x40.
            if (var__isDel) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteBoolean (var__isDel, writer);
            }
            var var__guildScore = message . guildScore;
            if (var__guildScore != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__guildScore, writer);
            }
            // Appends stored extension fields, meaning numbers outside 1 to 9 for this type, after
            // the known ones. This cast requires GuildMemberMsg to implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
        }
        /// <summary>
        /// Reads GuildMemberMsg fields into the given or a lazily created instance, using the same
        /// loop, merge behaviour and last-value-wins rule as the GuildDenoteMsg reader.
        /// </summary>
        private static com.star.light.proto.player.GuildMemberMsg Read(com.star.light.proto.player.GuildMemberMsg message, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader . ReadFieldHeader ()) > 0) {
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                if (num != 5) {
                                    if (num != 6) {
                                        if (num != 7) {
                                            if (num != 8) {
                                                // The nine nested tests end with guildScore (field
                                                // 9) in the innermost else. Every other unmatched
                                                // number goes to extension data.
                                                if (num != 9) {
                                                    if (message == null) {
                                                        message = new com.star.light.proto.player.GuildMemberMsg ();
                                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                    }
                                                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                                                }
                                                else {
                                                    if (message == null) {
                                                        message = new com.star.light.proto.player.GuildMemberMsg ();
                                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                    }
                                                    message . guildScore = reader . ReadInt32 ();
                                                }
                                            }
                                            else {
                                                if (message == null) {
                                                    message = new com.star.light.proto.player.GuildMemberMsg ();
                                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                }
                                                message . isDel = reader . ReadBoolean ();
                                            }
                                        }
                                        else {
                                            if (message == null) {
                                                message = new com.star.light.proto.player.GuildMemberMsg ();
                                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                                            }
                                            message . arenaLvl = reader . ReadInt32 ();
                                        }
                                    }
                                    else {
                                        if (message == null) {
                                            message = new com.star.light.proto.player.GuildMemberMsg ();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        // Field 6 is read with ReadInt64 to match the WriteInt64
                                        // used for userId on this type; the int32 members use
                                        // ReadInt32.
                                        message . userId = reader . ReadInt64 ();
                                    }
                                }
                                else {
                                    if (message == null) {
                                        message = new com.star.light.proto.player.GuildMemberMsg ();
                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                    }
                                    message . rewardCup = reader . ReadInt32 ();
                                }
                            }
                            else {
                                if (message == null) {
                                    message = new com.star.light.proto.player.GuildMemberMsg ();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                message . vaction = reader . ReadInt32 ();
                            }
                        }
                        else {
                            if (message == null) {
                                message = new com.star.light.proto.player.GuildMemberMsg ();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            message . denote = reader . ReadInt32 ();
                        }
                    }
                    else {
                        if (message == null) {
                            message = new com.star.light.proto.player.GuildMemberMsg ();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message . icron = reader . ReadInt32 ();
                    }
                }
                else {
                    if (message == null) {
                        message = new com.star.light.proto.player.GuildMemberMsg ();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    {
                        // ReadString consumes the length prefix and the bytes. The null check
                        // leaves name untouched if no text comes back. A zero-length string on the
                        // wire is assigned as "", since only null is filtered, even though Write
                        // never emits one.
                        var target = message;
                        var text = reader . ReadString ();
                        if (text != null) {
                            target . name = text;
                        }
                    }
                }
            }
            // With no fields at all, a null argument still becomes an empty instance, so callers
            // never receive null from this method.
            if (message == null) {
                message = new com.star.light.proto.player.GuildMemberMsg ();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        /// <summary>
        /// Writes a GuildMsg as fields 1 to 10, with two string fields (name as 1, describe as 7),
        /// one 64-bit field (id as 8) and int32 varints for the rest, under the same exact-type and
        /// default-omission rules.
        /// </summary>
        private static void Write(com.star.light.proto.player.GuildMsg message, ProtoBuf.ProtoWriter writer) {
            if (((object)message) . GetType () != typeof (com.star.light.proto.player.GuildMsg)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.GuildMsg), (message) . GetType ());
            }
            var var__name = message . name;
            if (var__name != default(string)) {
                if (var__name != "") {
                    ProtoBuf.ProtoWriter . WriteFieldHeader (1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter . WriteString (var__name, writer);
                }
            }
            var var__icron = message . icron;
            if (var__icron != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__icron, writer);
            }
            var var__rewardCup = message . rewardCup;
            if (var__rewardCup != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__rewardCup, writer);
            }
            var var__memberNum = message . memberNum;
            if (var__memberNum != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__memberNum, writer);
            }
            var var__joinSet = message . joinSet;
            if (var__joinSet != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__joinSet, writer);
            }
            // Field 6 carries joinNeedRewarcCup. The member name and the number 6 must stay
            // aligned with the Read branch that assigns joinNeedRewarcCup.
            var var__joinNeedRewarcCup = message . joinNeedRewarcCup;
            if (var__joinNeedRewarcCup != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__joinNeedRewarcCup, writer);
            }
            var var__describe = message . describe;
            // describe follows the same null-and-empty omission as name. When present it gets
            // header 0x3A, which is (7<<3)|2, then a length prefix and its UTF-8 bytes.
            if (var__describe != default(string)) {
                if (var__describe != "") {
                    ProtoBuf.ProtoWriter . WriteFieldHeader (7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter . WriteString (var__describe, writer);
                }
            }
            var var__id = message . id;
            // id is written as a 64-bit varint under field 8; Read uses ReadInt64 for that number
            // to keep the two sides symmetric.
            if (var__id != default(long)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt64 (var__id, writer);
            }
            var var__denote = message . denote;
            if (var__denote != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__denote, writer);
            }
            var var__onlineNum = message . onlineNum;
            if (var__onlineNum != default(int)) {
                // onlineNum uses field 10, header (10<<3)|0 = 0x50. This still fits in one byte,
                // since field numbers up to 15 with a three-bit wire type encode in a single
                // header byte.
                ProtoBuf.ProtoWriter . WriteFieldHeader (10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__onlineNum, writer);
            }
            // Any field numbers beyond 1 to 10 that Read stored on this GuildMsg are written back
            // here. The cast requires GuildMsg to implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
        }
        /// <summary>
        /// Reads GuildMsg fields into the given or a newly created instance. Merge semantics are as
        /// in the other readers: absent fields keep prior values, and repeated numbers keep the
        /// last one.
        /// </summary>
        private static com.star.light.proto.player.GuildMsg Read(com.star.light.proto.player.GuildMsg message, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader . ReadFieldHeader ()) > 0) {
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                if (num != 5) {
                                    if (num != 6) {
                                        if (num != 7) {
                                            if (num != 8) {
                                                if (num != 9) {
                                                    // Ten nested tests, with onlineNum (field 10) in the
                                                    // innermost else. Numbers 11 and up, or any other
                                                    // unmatched value, become extension data.
                                                    if (num != 10) {
                                                        if (message == null) {
                                                            message = new com.star.light.proto.player.GuildMsg ();
                                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                        }
                                                        reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                                                    }
                                                    else {
                                                        if (message == null) {
                                                            message = new com.star.light.proto.player.GuildMsg ();
                                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                        }
                                                        message . onlineNum = reader . ReadInt32 ();
                                                    }
                                                }
                                                else {
                                                    if (message == null) {
                                                        message = new com.star.light.proto.player.GuildMsg ();
                                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                    }
                                                    message . denote = reader . ReadInt32 ();
                                                }
                                            }
                                            else {
                                                if (message == null) {
                                                    message = new com.star.light.proto.player.GuildMsg ();
                                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                }
                                                message . id = reader . ReadInt64 ();
                                            }
                                        }
                                        else {
                                            if (message == null) {
                                                message = new com.star.light.proto.player.GuildMsg ();
                                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                                            }
                                            {
                                                // describe is read like name. A non-null result
                                                // replaces the current text, and the
                                                // length-delimited bytes are consumed either way, so
                                                // the next header stays aligned.
                                                var target = message;
                                                var text = reader . ReadString ();
                                                if (text != null) {
                                                    target . describe = text;
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        if (message == null) {
                                            message = new com.star.light.proto.player.GuildMsg ();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        message . joinNeedRewarcCup = reader . ReadInt32 ();
                                    }
                                }
                                else {
                                    if (message == null) {
                                        message = new com.star.light.proto.player.GuildMsg ();
                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                    }
                                    message . joinSet = reader . ReadInt32 ();
                                }
                            }
                            else {
                                if (message == null) {
                                    message = new com.star.light.proto.player.GuildMsg ();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                message . memberNum = reader . ReadInt32 ();
                            }
                        }
                        else {
                            if (message == null) {
                                message = new com.star.light.proto.player.GuildMsg ();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            message . rewardCup = reader . ReadInt32 ();
                        }
                    }
                    else {
                        if (message == null) {
                            message = new com.star.light.proto.player.GuildMsg ();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message . icron = reader . ReadInt32 ();
                    }
                }
                else {
                    if (message == null) {
                        message = new com.star.light.proto.player.GuildMsg ();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    {
                        // Field 1 name is read through the same guarded pattern as describe; only
                        // a null result leaves the previous name in place.
                        var target = message;
                        var text = reader . ReadString ();
                        if (text != null) {
                            target . name = text;
                        }
                    }
                }
            }
            // An empty stream yields a default GuildMsg when none was supplied, keeping the
            // non-null return guarantee.
            if (message == null) {
                message = new com.star.light.proto.player.GuildMsg ();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        /// <summary>
        /// Writes a HeroMsg as ten int32 varint fields numbered 1 to 10, with no strings, flags or
        /// 64-bit values. Each one is skipped when zero, and retained extension data follows.
        /// </summary>
        private static void Write(com.star.light.proto.player.HeroMsg message, ProtoBuf.ProtoWriter writer) {
            if (((object)message) . GetType () != typeof (com.star.light.proto.player.HeroMsg)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.star.light.proto.player.HeroMsg), (message) . GetType ());
            }
            var var__live = message . live;
            // A live of 0 is not written. A fresh instance on the reading side still ends with 0,
            // but merging into an existing HeroMsg leaves its old live value, so a stat cannot be
            // reset to zero by merging this output.
            if (var__live != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__live, writer);
            }
            var var__armor = message . armor;
            if (var__armor != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__armor, writer);
            }
            var var__attack = message . attack;
            if (var__attack != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__attack, writer);
            }
            var var__sunder = message . sunder;
            // sunder is field 4, header byte 0x20. A value such as 300 takes two varint bytes,
            // 0xAC 0x02, since each varint byte holds seven bits.
            if (var__sunder != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__sunder, writer);
            }
            var var__defence = message . defence;
            if (var__defence != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__defence, writer);
            }
            var var__crit = message . crit;
            if (var__crit != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__crit, writer);
            }
            var var__tenacity = message . tenacity;
            if (var__tenacity != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__tenacity, writer);
            }
            var var__hitting = message . hitting;
            if (var__hitting != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__hitting, writer);
            }
            var var__dodge = message . dodge;
            if (var__dodge != default(int)) {
                ProtoBuf.ProtoWriter . WriteFieldHeader (9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__dodge, writer);
            }
            var var__baseArmor = message . baseArmor;
            if (var__baseArmor != default(int)) {
                // baseArmor takes field 10, not 2 like armor; the two members are distinct fields
                // and must not share a number, or Read would assign both values to one member.
                ProtoBuf.ProtoWriter . WriteFieldHeader (10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter . WriteInt32 (var__baseArmor, writer);
            }
            // Re-emits HeroMsg extension fields, meaning numbers outside 1 to 10, after the known
            // stats. This cast requires HeroMsg to implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
        }
        /// <summary>
        /// Reads HeroMsg stats into the given or a lazily created instance; each recognized number
        /// maps to one int32 member through ReadInt32.
        /// </summary>
        private static com.star.light.proto.player.HeroMsg Read(com.star.light.proto.player.HeroMsg message, ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader . ReadFieldHeader ()) > 0) {
                if (num != 1) {
                    if (num != 2) {
                        if (num != 3) {
                            if (num != 4) {
                                if (num != 5) {
                                    if (num != 6) {
                                        if (num != 7) {
                                            if (num != 8) {
                                                if (num != 9) {
                                                    // Field 10 (baseArmor) is the innermost match, and
                                                    // anything else is preserved as extension data.
                                                    // Example: the bytes 08 64 50 05 set live to 100 and
                                                    // baseArmor to 5.
                                                    if (num != 10) {
                                                        if (message == null) {
                                                            message = new com.star.light.proto.player.HeroMsg ();
                                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                        }
                                                        reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                                                    }
                                                    else {
                                                        if (message == null) {
                                                            message = new com.star.light.proto.player.HeroMsg ();
                                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                        }
                                                        message . baseArmor = reader . ReadInt32 ();
                                                    }
                                                }
                                                else {
                                                    if (message == null) {
                                                        message = new com.star.light.proto.player.HeroMsg ();
                                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                    }
                                                    message . dodge = reader . ReadInt32 ();
                                                }
                                            }
                                            else {
                                                if (message == null) {
                                                    message = new com.star.light.proto.player.HeroMsg ();
                                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                }
                                                message . hitting = reader . ReadInt32 ();
                                            }
                                        }
                                        else {
                                            if (message == null) {
                                                message = new com.star.light.proto.player.HeroMsg ();
                                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                                            }
                                            message . tenacity = reader . ReadInt32 ();
                                        }
                                    }
                                    else {
                                        if (message == null) {
                                            message = new com.star.light.proto.player.HeroMsg ();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        message . crit = reader . ReadInt32 ();
                                    }
                                }
                                else {
                                    if (message == null) {
                                        message = new com.star.light.proto.player.HeroMsg ();
                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                    }
                                    message . defence = reader . ReadInt32 ();
                                }
                            }
                            else {
                                if (message == null) {
                                    message = new com.star.light.proto.player.HeroMsg ();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                message . sunder = reader . ReadInt32 ();
                            }
                        }
                        else {
                            if (message == null) {
                                message = new com.star.light.proto.player.HeroMsg ();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            message . attack = reader . ReadInt32 ();
                        }
                    }
                    else {
                        if (message == null) {
                            message = new com.star.light.proto.player.HeroMsg ();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        message . armor = reader . ReadInt32 ();
                    }
                }
                else {
                    if (message == null) {
                        message = new com.star.light.proto.player.HeroMsg ();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    // live comes from field 1, the first test in the chain, so it is reached
                    // through the outermost else.
                    message . live = reader . ReadInt32 ();
                }
            }
            // With no fields read, this returns a new HeroMsg whose stats are all 0 instead of
            // null.
            if (message == null) {
                message = new com.star.light.proto.player.HeroMsg ();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
    }
}
