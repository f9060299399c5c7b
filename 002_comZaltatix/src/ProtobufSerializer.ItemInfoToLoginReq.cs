/*
 * Encodes and decodes several player message types in the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write emits one
 * message's fields in ascending field-number order. It skips scalars equal to their default and
 * strings that are null or empty, nests child messages as length-prefixed sub-items through the
 * matching Write overload, and finally re-emits unknown fields kept from an earlier read. Each
 * Read loops over field headers until the current message or sub-item ends, dispatches on the
 * field number, creates its target lazily and recurses into the matching Read overload for nested
 * messages. A Write and a Read for the same type must agree on field numbers and wire types, so a
 * change to one has to be mirrored in the other.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.Zaltatix
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes an ItemInfoMsg as fields 1 to 16: field 13 holds the repeated attribute
        /// sub-messages and all others are varint scalars. A scalar that is zero or false writes
        /// nothing, so a freshly constructed message produces only its extension data, and a reader
        /// cannot tell a zero from a field that was never sent.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.ItemInfoMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects any subclass, because this method knows only the fields
            // declared on ItemInfoMsg and writing a derived object here would leave out any
            // members it adds.
            if(obj.GetType() != typeof(global::com.star.light.proto.player.ItemInfoMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.ItemInfoMsg), obj.GetType());
            {
                // Each field sits in its own brace block so the local name __value can be reused
                // with a different type per field; this block uses long and WriteInt64 because
                // field 1 is 64-bit.
                long __value = obj.itemId;
                if (__value != default(long))
                {
                    // A header is the field number shifted left three bits ORed with the wire
                    // type; for field 1 as Variant that is (1 << 3) | 0 = 8, a single byte.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
                }
            }
            {
                int __value = obj.templateId;
                if (__value != default(int))
                {
                    // Example: templateId 300 encodes as header 0x10, that is (2 << 3) | 0,
                    // followed by the varint bytes 0xAC 0x02, since 300 = 0x2C + 2 × 128.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    // WriteInt32 sign-extends negative values to 64 bits, so a negative int such
                    // as -1 costs ten varint bytes rather than four.
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.pos;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.stackCount;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.inventoryType;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                bool __value = obj.isBind;
                // For bool the default is false, so only true is written, and it is encoded as the
                // single varint byte 1.
                if (__value != default(bool))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
                }
            }
            {
                int __value = obj.gainTime;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.strongerLv;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.inlay1;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.inlay2;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.inlay3;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.inlay4;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            // A null list and an empty list both write nothing for field 13; otherwise each
            // element gets its own header, so the repeated field is not packed.
            if (obj.attributeInfo != null)
            {
                System.Collections.Generic.List<global::com.star.light.proto.player.AttributeInfoMsg> __list = obj.attributeInfo;
                {
                    foreach(global::com.star.light.proto.player.AttributeInfoMsg subItem in __list)
                    {
                        // WireType.String marks a length-delimited entry; for field 13 the header
                        // is (13 << 3) | 2 = 106.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                        // StartSubItem reserves room for the length prefix and returns a token;
                        // EndSubItem must receive that same token after the nested Write so the
                        // writer can fill in the child's byte length, so these three calls must
                        // stay paired and in this order.
                        var __key = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        // Overload resolution on the element type selects the AttributeInfoMsg
                        // writer, which writes the child's fields inside the sub-item just opened.
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                    }
                }
            }
            {
                int __value = obj.equipAdvanceLv;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.equipStarExp;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.newHighFS;
                if (__value != default(int))
                {
                    // Field numbers from 16 up need a two-byte header: (16 << 3) | 0 = 128, which
                    // as a varint is 0x80 0x01.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            // Written last, after all known fields. It re-emits fields that this object captured
            // during an earlier Read under numbers the switch did not recognise, so unknown data
            // survives a read-modify-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ItemInfoMsg into obj, or into a new instance when obj is null, and returns it.
        /// Fields may arrive in any order, and an absent field leaves the target's current value
        /// untouched, so passing an existing object merges the stream into it. The result is never
        /// null: input with no fields still yields a fresh instance.
        /// </summary>
        private static global::com.star.light.proto.player.ItemInfoMsg Read(global::com.star.light.proto.player.ItemInfoMsg obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 when the current message ends;
            // in a nested call, that end is the length limit set by the caller's StartSubItem.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The switch covers every field number this type's Write emits, and the default
                // branch catches the rest; continue returns to the header loop after each field.
                switch (num)
                {
                    case 1:
                        // The object is created only when the first field arrives, and NoteObject
                        // registers the new instance with the reader; every case repeats this
                        // guard because the first field in the stream may be any of them.
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // If field 1 appears more than once, the last occurrence wins, since each
                        // assignment overwrites the previous one.
                        obj.itemId = source.ReadInt64();
                        continue;
                    case 2:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.templateId = source.ReadInt32();
                        continue;
                    case 3:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.pos = source.ReadInt32();
                        continue;
                    case 4:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.stackCount = source.ReadInt32();
                        continue;
                    case 5:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.inventoryType = source.ReadInt32();
                        continue;
                    case 6:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.isBind = source.ReadBoolean();
                        continue;
                    case 7:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.gainTime = source.ReadInt32();
                        continue;
                    case 8:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.strongerLv = source.ReadInt32();
                        continue;
                    case 9:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.inlay1 = source.ReadInt32();
                        continue;
                    case 10:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.inlay2 = source.ReadInt32();
                        continue;
                    case 11:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.inlay3 = source.ReadInt32();
                        continue;
                    case 12:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.inlay4 = source.ReadInt32();
                        continue;
                    case 13:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var __list = obj.attributeInfo;
                        if (__list == null)
                        {
                            __list = new System.Collections.Generic.List<global::com.star.light.proto.player.AttributeInfoMsg>();
                        }
                        // FieldNumber is the number of the header just read, 13 here;
                        // TryReadFieldHeader consumes the next header only if it carries that same
                        // number, so consecutive attribute entries are read in one pass and any
                        // other header is left for the outer loop.
                        int fieldEnd = source.FieldNumber;
                        do
                        {
                            global::com.star.light.proto.player.AttributeInfoMsg newItem;
                            // Each element is its own length-delimited sub-item: the token from
                            // StartSubItem bounds the nested Read, and EndSubItem with the same
                            // token checks that the child consumed exactly its length and restores
                            // the outer limit.
                            var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default, which is null for a class, makes the nested Read
                            // build a fresh element for every entry instead of merging into an
                            // existing one.
                            newItem = Read(default(global::com.star.light.proto.player.AttributeInfoMsg), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            __list.Add(newItem);
                        }
                        while (source.TryReadFieldHeader(fieldEnd));
                        continue;
                    case 14:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.equipAdvanceLv = source.ReadInt32();
                        continue;
                    case 15:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.equipStarExp = source.ReadInt32();
                        continue;
                    case 16:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.newHighFS = source.ReadInt32();
                        continue;
                    default:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Unrecognised field numbers are not discarded but stored on obj as
                        // extension data, which this type's Write appends again at the end.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Reached when the message had no fields at all, for example a zero-length sub-item,
            // so callers always receive an instance.
            if(obj == null) { obj = new global::com.star.light.proto.player.ItemInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes an ItemMovedListMsg, whose only known field is 1, a repeated ItemMoveUpdateMsg,
        /// as one length-prefixed entry per list element in list order.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.ItemMovedListMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            // As in the other writers, only the exact type is accepted, because only its declared
            // fields are written.
            if(obj.GetType() != typeof(global::com.star.light.proto.player.ItemMovedListMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.ItemMovedListMsg), obj.GetType());
            // Null and empty lists both produce no bytes for field 1.
            if (obj.itemUpdateInfos != null)
            {
                System.Collections.Generic.List<global::com.star.light.proto.player.ItemMoveUpdateMsg> __list = obj.itemUpdateInfos;
                {
                    foreach(global::com.star.light.proto.player.ItemMoveUpdateMsg subItem in __list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        // The token pairs this StartSubItem with the EndSubItem below; the nested
                        // Write between them fills the child's bytes.
                        var __key = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
                    }
                }
            }
            // Unknown fields captured by an earlier Read follow the list entries.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ItemMovedListMsg. Field 1 entries are decoded as new ItemMoveUpdateMsg
        /// instances, and any other number becomes extension data; empty input returns a new
        /// message with no entries read.
        /// </summary>
        private static global::com.star.light.proto.player.ItemMovedListMsg Read(global::com.star.light.proto.player.ItemMovedListMsg obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemMovedListMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var __list = obj.itemUpdateInfos;
                        if (__list == null)
                        {
                            __list = new System.Collections.Generic.List<global::com.star.light.proto.player.ItemMoveUpdateMsg>();
                        }
                        // Consecutive field-1 headers are consumed inside this do-while; a field-1
                        // entry that follows some other field re-enters this case from the outer
                        // loop.
                        int fieldEnd = source.FieldNumber;
                        do
                        {
                            global::com.star.light.proto.player.ItemMoveUpdateMsg newItem;
                            var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Calls the ItemMoveUpdateMsg reader, which in turn descends into the
                            // ItemInfoMsg reader for its field 3.
                            newItem = Read(default(global::com.star.light.proto.player.ItemMoveUpdateMsg), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            __list.Add(newItem);
                        }
                        while (source.TryReadFieldHeader(fieldEnd));
                        continue;
                    default:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemMovedListMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Covers input with no fields, so the caller never gets null.
            if(obj == null) { obj = new global::com.star.light.proto.player.ItemMovedListMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes an ItemMoveUpdateMsg as two varint ints in fields 1 and 2, followed by the
        /// optional nested ItemInfoMsg in field 3.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.ItemMoveUpdateMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(global::com.star.light.proto.player.ItemMoveUpdateMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.ItemMoveUpdateMsg), obj.GetType());
            {
                int __value = obj.change_type;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.change_pos;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            // A null item writes no field 3 at all. A non-null item is always written, even if all
            // its fields are zero, and then takes just the header byte 26, that is (3 << 3) | 2,
            // plus a zero length byte.
            if (obj.item != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var __key = global::ProtoBuf.ProtoWriter.StartSubItem(obj.item, dest);
                // Dispatches to the ItemInfoMsg writer above, so the whole item record is nested
                // inside this message's bytes.
                Write(obj.item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an ItemMoveUpdateMsg, merging into obj when one is given and creating one
        /// otherwise; unknown fields are kept as extension data.
        /// </summary>
        private static global::com.star.light.proto.player.ItemMoveUpdateMsg Read(global::com.star.light.proto.player.ItemMoveUpdateMsg obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemMoveUpdateMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.change_type = source.ReadInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemMoveUpdateMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.change_pos = source.ReadInt32();
                        continue;
                    case 3:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemMoveUpdateMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // C# gives all switch sections one shared scope, so each case that needs
                        // locals uses its own names; oldValue here is simply obj after the lazy
                        // creation.
                        global::com.star.light.proto.player.ItemMoveUpdateMsg oldValue = obj;
                        var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the current item lets the nested Read merge into an existing
                        // ItemInfoMsg rather than replace it, so two field-3 entries in one stream
                        // combine their fields; with no current item, the nested Read creates one.
                        global::com.star.light.proto.player.ItemInfoMsg newValue = Read(oldValue.item, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        // Assigning back is what attaches a newly created item; for a merged item,
                        // it stores the same reference again.
                        if (newValue != null)
                            oldValue.item = newValue;
                        continue;
                    default:
                        if(obj == null) { obj = new global::com.star.light.proto.player.ItemMoveUpdateMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            if(obj == null) { obj = new global::com.star.light.proto.player.ItemMoveUpdateMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes a LanguageMsg: field 1 is a varint id and field 2 is a repeated string, written
        /// as one length-delimited entry per element.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.LanguageMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(global::com.star.light.proto.player.LanguageMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.LanguageMsg), obj.GetType());
            {
                int __value = obj.language_id;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            // @params is the C# verbatim-identifier form, needed because params is a keyword; a
            // null or empty list writes no field 2.
            if (obj.@params != null)
            {
                System.Collections.Generic.List<string> __list = obj.@params;
                {
                    foreach(string subItem in __list)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        // Each string is written as a length prefix followed by its UTF-8 bytes,
                        // in list order; empty elements are still written, because only the list
                        // itself is tested here.
                        global::ProtoBuf.ProtoWriter.WriteString(subItem, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a LanguageMsg, appending field-2 strings in the order they arrive; absent fields
        /// leave obj unchanged and a field-less input yields a new instance.
        /// </summary>
        private static global::com.star.light.proto.player.LanguageMsg Read(global::com.star.light.proto.player.LanguageMsg obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LanguageMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.language_id = source.ReadInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LanguageMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var __list = obj.@params;
                        if (__list == null)
                        {
                            __list = new System.Collections.Generic.List<string>();
                        }
                        // TryReadFieldHeader(2) keeps appending while the following header is also
                        // field 2, so a stream of id, "a", "b" is read as one id and then two
                        // strings in order.
                        int fieldEnd = source.FieldNumber;
                        do
                        {
                            // ReadString decodes the current length-delimited field as UTF-8.
                            __list.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(fieldEnd));
                        continue;
                    default:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LanguageMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            if(obj == null) { obj = new global::com.star.light.proto.player.LanguageMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes a LoadMsg: varint ints go in fields 1, 3, 5, 7, 8 and 10, strings in 2, 4, 6 and
        /// 11, and an optional nested CrossActionMsg in field 9, all in ascending number order.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.LoadMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(global::com.star.light.proto.player.LoadMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.LoadMsg), obj.GetType());
            {
                int __value = obj.server_id;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                string __value = obj.server_name;
                // Null and empty strings are both omitted, so a reader cannot tell an empty
                // server_name from one that was never set.
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            {
                int __value = obj.load;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                string __value = obj.address;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            {
                int __value = obj.port;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                string __value = obj.user_server_name;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            {
                int __value = obj.type;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                int __value = obj.connTimes;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            // Only a non-null crossActionMsg is written; it sits between fields 8 and 10 to keep
            // the ascending field order.
            if (obj.crossActionMsg != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                var __key = global::ProtoBuf.ProtoWriter.StartSubItem(obj.crossActionMsg, dest);
                Write(obj.crossActionMsg, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__key, dest);
            }
            {
                int __value = obj.index;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                string __value = obj.param1;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            // Unknown fields captured during an earlier Read are appended after all known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a LoadMsg, merging into obj when given. Scalars overwrite directly, strings are
        /// stored only when the reader returns one, and field 9 merges into any existing
        /// CrossActionMsg.
        /// </summary>
        private static global::com.star.light.proto.player.LoadMsg Read(global::com.star.light.proto.player.LoadMsg obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.server_id = source.ReadInt32();
                        continue;
                    case 2:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Distinct local names, oldValue to oldValue5 and s to s4, are needed
                        // because every switch section shares the method's scope.
                        global::com.star.light.proto.player.LoadMsg oldValue = obj;
                        string s;
                        // Only a non-null result is stored, so a string field present in the
                        // stream replaces the existing value, with a zero-length one reading as an
                        // empty string, while an absent field keeps the old value.
                        if ((s = source.ReadString()) != null)
                            oldValue.server_name = s;
                        continue;
                    case 3:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.load = source.ReadInt32();
                        continue;
                    case 4:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        global::com.star.light.proto.player.LoadMsg oldValue2 = obj;
                        string s2;
                        if ((s2 = source.ReadString()) != null)
                            oldValue2.address = s2;
                        continue;
                    case 5:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.port = source.ReadInt32();
                        continue;
                    case 6:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        global::com.star.light.proto.player.LoadMsg oldValue3 = obj;
                        string s3;
                        if ((s3 = source.ReadString()) != null)
                            oldValue3.user_server_name = s3;
                        continue;
                    case 7:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.type = source.ReadInt32();
                        continue;
                    case 8:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.connTimes = source.ReadInt32();
                        continue;
                    case 9:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        global::com.star.light.proto.player.LoadMsg oldValue4 = obj;
                        var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Merges into any crossActionMsg already present, as item is merged in
                        // ItemMoveUpdateMsg; without one, the nested Read creates it.
                        global::com.star.light.proto.player.CrossActionMsg newValue = Read(oldValue4.crossActionMsg, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        if (newValue != null)
                            oldValue4.crossActionMsg = newValue;
                        continue;
                    case 10:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.index = source.ReadInt32();
                        continue;
                    case 11:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        global::com.star.light.proto.player.LoadMsg oldValue5 = obj;
                        string s4;
                        if ((s4 = source.ReadString()) != null)
                            oldValue5.param1 = s4;
                        continue;
                    default:
                        if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Unrecognised numbers are stored as extension data so they survive a
                        // later Write.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // Guarantees a non-null result even for input with no fields.
            if(obj == null) { obj = new global::com.star.light.proto.player.LoadMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes a LoginReqMsg: player_id as a 64-bit varint in field 1 and key as a string in
        /// field 2. Each is omitted when zero, null or empty, and any extension data follows.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.LoginReqMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted, since only its two declared fields are written.
            if(obj.GetType() != typeof(global::com.star.light.proto.player.LoginReqMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.LoginReqMsg), obj.GetType());
            {
                long __value = obj.player_id;
                if (__value != default(long))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    // Example: player_id 1 encodes as 0x08 0x01; a negative id takes ten bytes
                    // because int64 varints are not zigzag-encoded.
                    global::ProtoBuf.ProtoWriter.WriteInt64(__value, dest);
                }
            }
            {
                string __value = obj.key;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // The key string is length-prefixed; for field 2 the header is (2 << 3) | 2 =
                    // 18.
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
#pragma warning restore 1591, 0612, 3021
