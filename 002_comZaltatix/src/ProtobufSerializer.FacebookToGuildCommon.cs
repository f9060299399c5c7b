/*
 * Serializes and deserializes six message types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, using one static Write and one static Read per type. Each Write checks the
 * instance's exact runtime type, then emits only the fields that hold non-default values as
 * header-then-value pairs, in field-number order, and finishes with any preserved unknown fields.
 * Each Read loops over field headers until the end of the current message, creates the instance
 * lazily, assigns the known fields and stores unknown ones as extension data for the next Write.
 * Nested messages and repeated message fields are handled by the Write and Read overloads for the
 * child types, framed by StartSubItem and EndSubItem so that writer and reader agree on where each
 * child message ends.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.star.light.proto.player;

namespace com.Zaltatix
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the eight FacebookMsg fields in order, 1 through 8, and skips each one that holds
        /// its default (0 for ints, null or empty for strings), so a message with every field at
        /// default produces no bytes other than its extension data. The caller must pass a non-null
        /// instance, because GetType is called on it before anything else.
        /// </summary>
        static void Write(FacebookMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The type test is exact rather than an is-check, so a subclass of FacebookMsg makes
            // ThrowUnexpectedSubtype throw, since this method writes only the fields declared
            // here.
            if ((object)instance.GetType() != (object)typeof(global::com.star.light.proto.player.FacebookMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.FacebookMsg), instance.GetType());

            // num and str are scratch slots reused by every field below; each holds only the value
            // of the field currently being written.
            int num;
            string str;
            if (instance.rs != 0)
            {
                num = instance.rs;
                // The header packs field number and wire type as (field << 3) | type, so field 1
                // with Variant (0) is the single byte 8, followed by rs as a varint. A negative rs
                // is still written as a varint, which under the protobuf encoding takes ten bytes
                // for a negative int32.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            // Null and empty strings are both skipped, so the reader cannot tell them apart: after
            // a round trip, nick_name holds whatever the receiving instance already had.
            if (instance.nick_name != null && !(instance.nick_name == ""))
            {
                str = instance.nick_name;
                // Field 2 uses the length-delimited wire type (2), so its header byte is (2 << 3)
                // | 2 = 18, followed by the UTF-8 byte count and then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            if (instance.level != 0)
            {
                num = instance.level;
                // level uses header byte (3 << 3) | 0 = 24, so a level of 5 encodes as the two
                // bytes 24, 5.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.facebookId != null && !(instance.facebookId == ""))
            {
                str = instance.facebookId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            if (instance.platform != 0)
            {
                num = instance.platform;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.inviteId != null && !(instance.inviteId == ""))
            {
                str = instance.inviteId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            if (instance.state != 0)
            {
                num = instance.state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            // inviteCount is field 8, with header byte 64; a count of 300 needs two varint bytes
            // (172, 2), because each varint byte carries seven bits of the value.
            if (instance.inviteCount != 0)
            {
                num = instance.inviteCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }

            // Unknown fields that Read captured are appended after all the known fields, so fields
            // this type does not declare survive a read-then-write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which happens at the end of the stream or
        /// of the enclosing sub-item. It returns the instance passed in, or a new one when that was
        /// null. Passing an existing instance merges the data: each field present on the wire
        /// overwrites the old value, absent fields keep theirs, and a field that repeats on the
        /// wire keeps its last value.
        /// </summary>
        static global::com.star.light.proto.player.FacebookMsg Read(global::com.star.light.proto.player.FacebookMsg instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created lazily on the first field of any number, and
                        // NoteObject registers it with the reader right after construction and
                        // before any field is assigned. The same block repeats in every case so
                        // that whichever field arrives first triggers it.
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // ReadInt32 decodes the varint written by WriteInt32, including ten-byte
                        // negative values; an explicit 0 on the wire is accepted and stored even
                        // though the matching Write never sends one.
                        instance.rs = source.ReadInt32();
                        continue;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // A null result leaves nick_name untouched rather than clearing it, while
                        // an empty string that is read is assigned as it is.
                        string str1 = source.ReadString();
                        if (str1 != null)
                        {
                            instance.nick_name = str1;
                            continue;
                        }
                        continue;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.level = source.ReadInt32();
                        continue;
                    case 4:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        string str2 = source.ReadString();
                        if (str2 != null)
                        {
                            instance.facebookId = str2;
                            continue;
                        }
                        continue;
                    case 5:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.platform = source.ReadInt32();
                        continue;
                    case 6:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        string str3 = source.ReadString();
                        if (str3 != null)
                        {
                            instance.inviteId = str3;
                            continue;
                        }
                        continue;
                    case 7:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.state = source.ReadInt32();
                        continue;
                    case 8:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // inviteCount, like platform and state, is stored exactly as read, with no
                        // range check, so negative values pass straight through.
                        instance.inviteCount = source.ReadInt32();
                        continue;
                    // Any field number other than 1 to 8 is copied into the instance's extension
                    // data rather than dropped, so that the matching Write can emit it again.
                    default:
                        if ((object)instance == null)
                        {
                            instance = new FacebookMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            // An empty message with no fields still yields a new, registered FacebookMsg, so this
            // method never returns null even when null was passed in.
            if ((object)instance == null)
            {
                instance = new FacebookMsg();
                ProtoReader.NoteObject((object)instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the guild list as a repeated, non-packed field 1, where each element gets its own
        /// header and its own length-delimited block, so three guilds produce three separate
        /// field-1 entries. A null list and an empty list both write nothing.
        /// </summary>
        static void Write(GetAllGuildMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(global::com.star.light.proto.player.GetAllGuildMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.GetAllGuildMsg), instance.GetType());

            List<GuildMsg> guild = instance.guild;
            if (guild != null)
            {
                foreach (GuildMsg instance1 in guild)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-delimited block for the nested message, the
                    // GuildMsg overload of Write fills it, and EndSubItem closes it using the same
                    // token; the two calls must come in matching pairs around each element.
                    SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)instance1, dest);
                    ProtobufSerializer.Write(instance1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data goes after the repeated field, whatever field numbers it carries.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads a GetAllGuildMsg, collecting field-1 entries as GuildMsg elements; any other field
        /// number becomes extension data, and a message with no fields still returns a new
        /// instance.
        /// </summary>
        static global::com.star.light.proto.player.GetAllGuildMsg Read(global::com.star.light.proto.player.GetAllGuildMsg instance, global::ProtoBuf.ProtoReader source)
        {
            List<GuildMsg> guildMsgList;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new GetAllGuildMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // When instance.guild already holds a list, new elements are appended
                        // after its existing contents rather than replacing them.
                        guildMsgList = instance.guild;
                        if (guildMsgList == null)
                            guildMsgList = new List<GuildMsg>();
                        // The current field number is captured so that the do-while keeps
                        // consuming elements while the next header on the wire is the same field.
                        // TryReadFieldHeader consumes a header only when it matches, and leaves
                        // any other header for the outer ReadFieldHeader.
                        int num1 = source.FieldNumber;
                        do
                        {
                            List<GuildMsg> guildMsgList1 = guildMsgList;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh GuildMsg, because null is passed
                            // and the child Read creates the object. Inside the sub-item, the
                            // child's own ReadFieldHeader returns 0 at the block's end, and that
                            // is what stops its loop.
                            GuildMsg guildMsg = ProtobufSerializer.Read((GuildMsg)null, source);
                            ProtoReader.EndSubItem(token, source);
                            guildMsgList1.Add(guildMsg);
                        }
                        while (source.TryReadFieldHeader(num1));
                        // If field-1 entries are split up by other fields, the outer loop reaches
                        // case 1 again and handles the later run the same way.
                        continue;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new GetAllGuildMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if ((object)instance == null)
            {
                instance = new GetAllGuildMsg();
                ProtoReader.NoteObject((object)instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes one optional nested guild as field 1, then four repeated message lists as fields
        /// 2 through 5 in that order, with each element framed as its own sub-item and written by
        /// the Write overload for its element type. One token variable serves all of them, because
        /// each StartSubItem is closed before the next one opens.
        /// </summary>
        static void Write(GuildAndMemberMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(global::com.star.light.proto.player.GuildAndMemberMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.GuildAndMemberMsg), instance.GetType());
            SubItemToken token;
            // Only null suppresses field 1, so a GuildMsg whose fields are all at default still
            // emits the header byte (1 << 3) | 2 = 10 and a block of length 0.
            if (instance.guild != null)
            {
                GuildMsg guild = instance.guild;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem((object)guild, dest);
                ProtobufSerializer.Write(guild, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Fields 2 to 5 share one pattern: a null or empty list writes nothing, and each
            // element is written under its own header. For example, a member list with two entries
            // emits two field-2 blocks, each with header byte 18, before any field-3 block.
            List<GuildMemberMsg> member = instance.member;
            if (member != null)
            {
                foreach (GuildMemberMsg instance1 in member)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem((object)instance1, dest);
                    ProtobufSerializer.Write(instance1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<GuildDenoteMsg> denote = instance.denote;
            if (denote != null)
            {
                foreach (GuildDenoteMsg instance1 in denote)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem((object)instance1, dest);
                    ProtobufSerializer.Write(instance1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<GuildChallegeMsg> challege = instance.challege;
            if (challege != null)
            {
                foreach (GuildChallegeMsg instance1 in challege)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem((object)instance1, dest);
                    ProtobufSerializer.Write(instance1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<GuildApplyMsg> apply = instance.apply;
            if (apply != null)
            {
                foreach (GuildApplyMsg instance1 in apply)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem((object)instance1, dest);
                    ProtobufSerializer.Write(instance1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Uses the same read loop as the other types, written here as while(true) with an explicit
        /// break when ReadFieldHeader returns 0. Field 1 holds a single nested message, while cases
        /// 2 to 5 each collect a run of consecutive elements for one repeated field.
        /// </summary>
        static global::com.star.light.proto.player.GuildAndMemberMsg Read(global::com.star.light.proto.player.GuildAndMemberMsg instance, global::ProtoBuf.ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                SubItemToken token;
                if ((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    switch (fieldNumber)
                    {
                        case 1:
                            if ((object)instance == null)
                            {
                                instance = new GuildAndMemberMsg();
                                ProtoReader.NoteObject((object)instance, source);
                            }
                            GuildAndMemberMsg memberMsg1 = instance;
                            // The existing guild is passed into the child Read, so a second
                            // field-1 block on the wire merges into the first GuildMsg instead of
                            // replacing it, which follows protobuf's rule for a singular message
                            // field that appears more than once.
                            GuildMsg guild = instance.guild;
                            token = ProtoReader.StartSubItem(source);
                            GuildMsg instance1 = ProtobufSerializer.Read(guild, source);
                            ProtoReader.EndSubItem(token, source);
                            if (instance1 != null)
                            {
                                memberMsg1.guild = instance1;
                                continue;
                            }
                            continue;
                        case 2:
                            if ((object)instance == null)
                            {
                                instance = new GuildAndMemberMsg();
                                ProtoReader.NoteObject((object)instance, source);
                            }
                            List<GuildMemberMsg> guildMemberMsgList = instance.member;
                            if (guildMemberMsgList == null)
                                guildMemberMsgList = new List<GuildMemberMsg>();
                            // As in GetAllGuildMsg, the captured number lets the do-while keep
                            // reading member entries while the next header is field 2; a different
                            // header ends the run and control returns to the switch.
                            int num1 = source.FieldNumber;
                            do
                            {
                                List<GuildMemberMsg> guildMemberMsgList1 = guildMemberMsgList;
                                token = ProtoReader.StartSubItem(source);
                                // Each element gets a fresh object because null is passed to the
                                // child Read, so, unlike field 1, repeated entries are never
                                // merged into one another.
                                GuildMemberMsg guildMemberMsg = ProtobufSerializer.Read((GuildMemberMsg)null, source);
                                ProtoReader.EndSubItem(token, source);
                                guildMemberMsgList1.Add(guildMemberMsg);
                            }
                            while (source.TryReadFieldHeader(num1));
                            continue;
                        case 3:
                            if ((object)instance == null)
                            {
                                instance = new GuildAndMemberMsg();
                                ProtoReader.NoteObject((object)instance, source);
                            }
                            List<GuildDenoteMsg> guildDenoteMsgList = instance.denote;
                            if (guildDenoteMsgList == null)
                                guildDenoteMsgList = new List<GuildDenoteMsg>();
                            int num2 = source.FieldNumber;
                            do
                            {
                                List<GuildDenoteMsg> guildDenoteMsgList1 = guildDenoteMsgList;
                                token = ProtoReader.StartSubItem(source);
                                GuildDenoteMsg guildDenoteMsg = ProtobufSerializer.Read((GuildDenoteMsg)null, source);
                                ProtoReader.EndSubItem(token, source);
                                guildDenoteMsgList1.Add(guildDenoteMsg);
                            }
                            while (source.TryReadFieldHeader(num2));
                            continue;
                        case 4:
                            if ((object)instance == null)
                            {
                                instance = new GuildAndMemberMsg();
                                ProtoReader.NoteObject((object)instance, source);
                            }
                            List<GuildChallegeMsg> guildChallegeMsgList = instance.challege;
                            if (guildChallegeMsgList == null)
                                guildChallegeMsgList = new List<GuildChallegeMsg>();
                            int num3 = source.FieldNumber;
                            do
                            {
                                List<GuildChallegeMsg> guildChallegeMsgList1 = guildChallegeMsgList;
                                token = ProtoReader.StartSubItem(source);
                                GuildChallegeMsg guildChallegeMsg = ProtobufSerializer.Read((GuildChallegeMsg)null, source);
                                ProtoReader.EndSubItem(token, source);
                                guildChallegeMsgList1.Add(guildChallegeMsg);
                            }
                            while (source.TryReadFieldHeader(num3));
                            continue;
                        case 5:
                            if ((object)instance == null)
                            {
                                instance = new GuildAndMemberMsg();
                                ProtoReader.NoteObject((object)instance, source);
                            }
                            List<GuildApplyMsg> guildApplyMsgList = instance.apply;
                            if (guildApplyMsgList == null)
                                guildApplyMsgList = new List<GuildApplyMsg>();
                            // The apply run works like the other lists: a run of field-5 headers
                            // ends at the first header with a different number, or at the end of
                            // the message.
                            int num4 = source.FieldNumber;
                            do
                            {
                                List<GuildApplyMsg> guildApplyMsgList1 = guildApplyMsgList;
                                token = ProtoReader.StartSubItem(source);
                                GuildApplyMsg guildApplyMsg = ProtobufSerializer.Read((GuildApplyMsg)null, source);
                                ProtoReader.EndSubItem(token, source);
                                guildApplyMsgList1.Add(guildApplyMsg);
                            }
                            while (source.TryReadFieldHeader(num4));
                            continue;
                        default:
                            if ((object)instance == null)
                            {
                                instance = new GuildAndMemberMsg();
                                ProtoReader.NoteObject((object)instance, source);
                            }
                            // Unrecognised fields, including any outside 1 to 5, are kept as
                            // extension data so that Write can emit them after the apply list.
                            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                            continue;
                    }
                }
                else
                    break;
            }
            if ((object)instance == null)
            {
                instance = new GuildAndMemberMsg();
                ProtoReader.NoteObject((object)instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes seven scalar fields, each only when it differs from its default: userId as a
        /// 64-bit varint, name and content as strings, icron, lvl and rewardCpu as 32-bit varints,
        /// and result as a boolean.
        /// </summary>
        static void Write(GuildApplyMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(global::com.star.light.proto.player.GuildApplyMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.GuildApplyMsg), instance.GetType());

            // These are scratch slots: num is reused by the three int fields and str by both
            // strings.
            long userId;
            string str;
            int num;
            bool flag;
            // The 64-bit test compares against 0L. A userId of 1 encodes as header byte 8 followed
            // by 1, while an id of 2^40 needs six varint bytes at seven bits per byte.
            if (instance.userId != 0L)
            {
                userId = instance.userId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(userId, dest);
            }
            if (instance.name != null && !(instance.name == ""))
            {
                str = instance.name;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            if (instance.icron != 0)
            {
                num = instance.icron;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.lvl != 0)
            {
                num = instance.lvl;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.rewardCpu != 0)
            {
                num = instance.rewardCpu;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.content != null && !(instance.content == ""))
            {
                str = instance.content;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            // A bool is written only when true, as header byte (7 << 3) | 0 = 56 followed by 1;
            // false is never sent, so a reader keeps whatever result it already had.
            if (instance.result)
            {
                flag = instance.result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads the fields written by the matching Write. Zero, false and empty values are never
        /// sent, so a fresh instance keeps its own initial values for them, and an instance passed
        /// in keeps the values it had.
        /// </summary>
        static global::com.star.light.proto.player.GuildApplyMsg Read(global::com.star.light.proto.player.GuildApplyMsg instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // ReadInt64 matches the WriteInt64 used for field 1; reading it with the
                        // 32-bit call instead would not hold ids above Int32's range.
                        instance.userId = source.ReadInt64();
                        continue;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        string str1 = source.ReadString();
                        if (str1 != null)
                        {
                            instance.name = str1;
                            continue;
                        }
                        continue;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.icron = source.ReadInt32();
                        continue;
                    case 4:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.lvl = source.ReadInt32();
                        continue;
                    case 5:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.rewardCpu = source.ReadInt32();
                        continue;
                    case 6:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        string str2 = source.ReadString();
                        if (str2 != null)
                        {
                            instance.content = str2;
                            continue;
                        }
                        continue;
                    case 7:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // From the matching Write only true ever arrives, so result is either set
                        // to true or left as it was.
                        instance.result = source.ReadBoolean();
                        continue;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new GuildApplyMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // Field numbers beyond 7 are kept as extension data, and Write emits them
                        // again after result.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if ((object)instance == null)
            {
                instance = new GuildApplyMsg();
                ProtoReader.NoteObject((object)instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes userId as a 64-bit varint, startTime as a 32-bit varint and context as a string
        /// in fields 1 to 3, skipping 0 and null or empty values. startTime is an int, so any value
        /// must already fit in Int32 before it reaches this method.
        /// </summary>
        static void Write(GuildChallegeMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(global::com.star.light.proto.player.GuildChallegeMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.GuildChallegeMsg), instance.GetType());

            long userId;
            int num;
            string str;
            if (instance.userId != 0L)
            {
                userId = instance.userId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(userId, dest);
            }
            if (instance.startTime != 0)
            {
                num = instance.startTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.context != null && !(instance.context == ""))
            {
                str = instance.context;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }

            // Any fields preserved from an earlier Read follow field 3.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads up to three known fields into a GuildChallegeMsg, creating it lazily. Anything
        /// else is kept as extension data, and a message with no fields returns a new instance
        /// rather than null.
        /// </summary>
        static global::com.star.light.proto.player.GuildChallegeMsg Read(global::com.star.light.proto.player.GuildChallegeMsg instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new GuildChallegeMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.userId = source.ReadInt64();
                        continue;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new GuildChallegeMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.startTime = source.ReadInt32();
                        continue;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new GuildChallegeMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // A null string leaves context as it was; otherwise the value read
                        // replaces it, even when it is empty.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.context = str;
                            continue;
                        }
                        continue;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new GuildChallegeMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if ((object)instance == null)
            {
                instance = new GuildChallegeMsg();
                ProtoReader.NoteObject((object)instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a bool in field 1, a 64-bit value in field 2, a 32-bit value in field 3 and a
        /// string in field 4, skipping each one at its default. A message with result false, para1
        /// 0, para2 0 and para3 empty therefore produces no bytes apart from its extension data.
        /// </summary>
        static void Write(GuildCommonMsg instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(global::com.star.light.proto.player.GuildCommonMsg))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.GuildCommonMsg), instance.GetType());

            long para1;
            int num;
            string str;
            if (instance.result)
            {
                bool flag = instance.result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
            }
            // para1 is compared against 0L and written with WriteInt64, so a para1 of -1 takes ten
            // varint bytes, as negative varints do.
            if (instance.para1 != 0L)
            {
                para1 = instance.para1;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(para1, dest);
            }
            if (instance.para2 != 0)
            {
                num = instance.para2;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            if (instance.para3 != null && !(instance.para3 == ""))
            {
                str = instance.para3;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(str, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads the four GuildCommonMsg fields into the given instance or a new one; fields
        /// missing from the wire keep the instance's current values, and the last occurrence of a
        /// repeated field wins.
        /// </summary>
        static global::com.star.light.proto.player.GuildCommonMsg Read(global::com.star.light.proto.player.GuildCommonMsg instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)instance == null)
                        {
                            instance = new GuildCommonMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // result is assigned straight from the wire with no default guard, so an
                        // explicit false from another writer clears a true already on the
                        // instance.
                        instance.result = source.ReadBoolean();
                        continue;
                    case 2:
                        if ((object)instance == null)
                        {
                            instance = new GuildCommonMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.para1 = source.ReadInt64();
                        continue;
                    case 3:
                        if ((object)instance == null)
                        {
                            instance = new GuildCommonMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        instance.para2 = source.ReadInt32();
                        continue;
                    case 4:
                        if ((object)instance == null)
                        {
                            instance = new GuildCommonMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // A null result leaves para3 unchanged; any other string, including an
                        // empty one, replaces it.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.para3 = str;
                            continue;
                        }
                        continue;
                    default:
                        if ((object)instance == null)
                        {
                            instance = new GuildCommonMsg();
                            ProtoReader.NoteObject((object)instance, source);
                        }
                        // Fields outside 1 to 4 are kept as extension data so that Write can emit
                        // them again after para3.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if ((object)instance == null)
            {
                instance = new GuildCommonMsg();
                ProtoReader.NoteObject((object)instance, source);
            }
            return instance;
        }
    }
}
