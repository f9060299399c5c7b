/*
 * Converts a set of player-related message objects to and from the protocol buffer wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel subclass.
 * Each message type gets a Write/Read overload pair. Nested and repeated message fields call the
 * matching overload inside a length-delimited sub-item, so control recurses from BoxListMsg to
 * BoxMsg to CardMsg, or from BeastCommonCmdMsg and BeastModuleeMsg to BeastMsg and
 * BeastResourceMsg. Writers emit fields in ascending field-number order, skip fields holding their
 * default value, and finish with any stored extension data. Readers loop over field headers until
 * the current message ends and create the target object lazily on the first field. They keep
 * unrecognised fields as extension data so that a later Write emits them again.
 */
namespace com.Zaltatix
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Serialises one AttributeInfoMsg as two optional varint fields. a must be non-null,
        /// because its runtime type is read before any field is written. With attributeType 3 and
        /// attributeValue 0, the output apart from extension data is only the bytes 0x08 0x03,
        /// since a zero value is left off the wire.
        /// </summary>
        private static void Write(com.star.light.proto.player.AttributeInfoMsg a, global::ProtoBuf.ProtoWriter b)
        {
            // Only the exact declared type is accepted. An instance of any derived class reaches
            // ThrowUnexpectedSubtype, which throws, rather than being written with just the base
            // fields.
            if (((object)a).GetType() != typeof(com.star.light.proto.player.AttributeInfoMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.AttributeInfoMsg), ((object)a).GetType());
            }

            {
                int c = a.attributeType;
                // Zero is treated as absent: the header and value are written only when the field
                // differs from default(int). A reader that gets no field 1 therefore leaves
                // attributeType at whatever the target instance already holds.
                if (c != default(int))
                {
                    // The field header packs the field number and wire type into one varint, (1 <<
                    // 3) | 0 = 0x08. ReadFieldHeader on the decoding side turns this back into
                    // field number 1.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    // The Int32 is written as a plain varint. A positive value takes one to five
                    // bytes, while a negative value is sign-extended to 64 bits and always takes
                    // ten bytes.
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                // attributeValue follows the same zero-means-absent rule as field 2, so -5 costs a
                // header plus ten bytes and 0 costs nothing.
                int c = a.attributeValue;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            // Extension data goes last, after all known fields. It holds the raw bytes a previous
            // Read kept for field numbers this writer does not know, so a decode-then-encode round
            // trip carries them along.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes one AttributeInfoMsg from the reader's current message or sub-item and returns
        /// it. a may be an existing instance to merge into, or null. Fields present on the wire
        /// overwrite its values, and absent fields leave them untouched.
        /// </summary>
        private static com.star.light.proto.player.AttributeInfoMsg Read(com.star.light.proto.player.AttributeInfoMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns the next field number, or zero once the current message or
            // sub-item is exhausted, which ends the loop. Each case must consume its field's value
            // before continuing; otherwise the next header would be read from the middle of a
            // value.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created lazily on the first field seen, so a null a
                            // stays null until the wire actually carries data for this message.
                            if (a == null)
                            {
                                com.star.light.proto.player.AttributeInfoMsg c = new com.star.light.proto.player.AttributeInfoMsg();
                                // Every branch that constructs the object calls NoteObject right
                                // after new and before any field is set, so the reader learns of
                                // the instance whichever field arrives first.
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.AttributeInfoMsg)c;
                            }

                            // ReadInt32 accepts the varint written by WriteInt32, including the
                            // ten-byte negative form. If field 1 appears twice, the later value
                            // overwrites the earlier one, so the last occurrence wins.
                            a.attributeType = (int)b.ReadInt32();
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.AttributeInfoMsg c = new com.star.light.proto.player.AttributeInfoMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.AttributeInfoMsg)c;
                            }

                            a.attributeValue = (int)b.ReadInt32();
                            continue;
                        }

                    // Any other field number is not discarded but copied into the object's
                    // extension data. The object is created first because those bytes need an
                    // instance to live on.
                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.AttributeInfoMsg c = new com.star.light.proto.player.AttributeInfoMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.AttributeInfoMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            // This is reached when the message was empty and a was null. An empty message still
            // decodes to a new, registered instance, so this method never returns null.
            if (a == null)
            {
                com.star.light.proto.player.AttributeInfoMsg c = new com.star.light.proto.player.AttributeInfoMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.AttributeInfoMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BattleConnectResultMsg, whose single known field is the boolean result. A
        /// true result becomes the two bytes 0x08 0x01; a false result writes no field at all.
        /// </summary>
        private static void Write(com.star.light.proto.player.BattleConnectResultMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BattleConnectResultMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BattleConnectResultMsg), ((object)a).GetType());
            }

            {
                bool c = (bool)a.result;
                // Only true is written. A message with result = false is therefore
                // indistinguishable on the wire from one that never set result.
                if (c)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes BattleConnectResultMsg. Field 1 sets result through ReadBoolean, every other
        /// field number is kept as extension data, and empty input still returns a new instance.
        /// </summary>
        private static com.star.light.proto.player.BattleConnectResultMsg Read(com.star.light.proto.player.BattleConnectResultMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BattleConnectResultMsg c = new com.star.light.proto.player.BattleConnectResultMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BattleConnectResultMsg)c;
                            }

                            // ReadBoolean consumes the varint written by WriteBoolean. As with the
                            // other scalar fields, a repeated field 1 leaves only the last value.
                            a.result = (bool)b.ReadBoolean();
                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BattleConnectResultMsg c = new com.star.light.proto.player.BattleConnectResultMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BattleConnectResultMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            if (a == null)
            {
                com.star.light.proto.player.BattleConnectResultMsg c = new com.star.light.proto.player.BattleConnectResultMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.BattleConnectResultMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BeastCommonCmdMsg in field order 1 to 5: a repeated BeastResourceMsg list, a
        /// 64-bit beastId, an optional nested BeastMsg and two ints. Each nested message goes
        /// through the BeastResourceMsg or BeastMsg Write overload, wrapped in its own
        /// length-delimited sub-item.
        /// </summary>
        private static void Write(com.star.light.proto.player.BeastCommonCmdMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BeastCommonCmdMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BeastCommonCmdMsg), ((object)a).GetType());
            }

            {
                // A null props list writes nothing, the same as an empty list. A list with three
                // items produces three separate field-1 entries, not one packed block.
                global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg> c = ((global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg>)a.props);
                if (c != null)
                {
                    // The List enumerator walks the list in index order, so elements reach the
                    // wire in that order. Changing the list during the walk makes MoveNext throw.
                    global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg>.Enumerator enumerator = ((global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        com.star.light.proto.player.BeastResourceMsg elem = enumerator.Current;
                        {
                            // Wire type String marks a length-delimited value. The header byte is
                            // (1 << 3) | 2 = 0x0A, and the length that follows is produced through
                            // the sub-item token.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                            // StartSubItem and EndSubItem must bracket the nested Write in this
                            // order. The length prefix depends on the bytes the nested call
                            // writes, so every StartSubItem needs its matching EndSubItem with the
                            // same token.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)elem, (global::ProtoBuf.ProtoWriter)b);
                            // Each element must be non-null. The nested Write reads the element's
                            // runtime type first, so a null entry in props throws there rather
                            // than being skipped.
                            Write(elem, b);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            {
                long c = (long)a.beastId;
                // beastId uses the 64-bit varint, and zero is the only value left off the wire.
                // For example, beastId 150 is written as header 0x10 followed by 0x96 0x01.
                if (c != (long)default(long))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt64(c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                com.star.light.proto.player.BeastMsg c = a.beast;
                // The nested beast is written only when the reference is set. A null reference
                // produces no field 3, so the reader never calls the BeastMsg Read for it and
                // leaves its own beast as it was.
                if (c != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)c, (global::ProtoBuf.ProtoWriter)b);
                    Write(c, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, (global::ProtoBuf.ProtoWriter)b);
                }
            }

            {
                // markId (field 4) and pos (field 5) follow the same zero-means-absent rule as the
                // other int fields.
                int c = a.markId;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.pos;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes BeastCommonCmdMsg by dispatching on field numbers 1 to 5 and recursing into the
        /// BeastResourceMsg and BeastMsg readers for the nested fields. A passed-in a is merged
        /// into, not replaced.
        /// </summary>
        private static com.star.light.proto.player.BeastCommonCmdMsg Read(com.star.light.proto.player.BeastCommonCmdMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
                            }

                            // The list step starts from a.props, or from a new empty list when the
                            // property is null. Decoded elements are appended to the list held in
                            // d, after any items it already contains.
                            global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg> d = a.props;
                            if (d == null)
                            {
                                d = new global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg>();
                            }

                            // The current field number is remembered so the do/while below keeps
                            // consuming entries while the very next header repeats it. With five
                            // consecutive field-1 entries, one visit to this case reads all five.
                            int e = b.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<com.star.light.proto.player.BeastResourceMsg> f = d;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                // Each element is decoded with null passed in, so every entry
                                // becomes its own BeastResourceMsg. StartSubItem limits the nested
                                // Read to the element's length, which makes its inner
                                // ReadFieldHeader return zero at the element's end.
                                com.star.light.proto.player.BeastResourceMsg item = Read((com.star.light.proto.player.BeastResourceMsg)null, b);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                                f.Add(item);
                            }
                            while ((bool)b.TryReadFieldHeader(e));

                            // When the next header is a different field, TryReadFieldHeader
                            // returns false and leaves it unread, so the outer loop's
                            // ReadFieldHeader picks it up.
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
                            }

                            // ReadInt64 mirrors WriteInt64 for beastId. If field 2 appears twice,
                            // the later value replaces the earlier one.
                            a.beastId = (long)b.ReadInt64();
                            continue;
                        }

                    case 3:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
                            }

                            {
                                // Field 3 merges into the existing a.beast instead of building a
                                // fresh BeastMsg. y is passed to the nested Read, which fills the
                                // fields present in the sub-item and keeps the rest.
                                com.star.light.proto.player.BeastCommonCmdMsg x = a;
                                com.star.light.proto.player.BeastMsg y = a.beast;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                com.star.light.proto.player.BeastMsg result = Read(y, b);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                                // The BeastMsg Read shown below never returns null. This step
                                // therefore stores a new instance when a.beast was null, and
                                // re-stores the same object otherwise.
                                if (result != null)
                                {
                                    x.beast = (com.star.light.proto.player.BeastMsg)result;
                                }

                            }

                            continue;
                        }

                    case 4:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
                            }

                            // markId and pos are overwritten directly. A missing field 4 or 5
                            // leaves the current value, not zero.
                            a.markId = (int)b.ReadInt32();
                            continue;
                        }

                    case 5:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
                            }

                            a.pos = (int)b.ReadInt32();
                            continue;
                        }

                    // Unknown fields here, as in every reader in this class, go to extension data
                    // rather than being dropped.
                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            // An empty BeastCommonCmdMsg with a null a still returns a new instance, leaving
            // props, beast and the scalars as the constructor set them.
            if (a == null)
            {
                com.star.light.proto.player.BeastCommonCmdMsg c = new com.star.light.proto.player.BeastCommonCmdMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.BeastCommonCmdMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BeastModuleeMsg: repeated BeastMsg entries as field 1 and the attrsBonus ints
        /// as field 2, followed by extension data.
        /// </summary>
        private static void Write(com.star.light.proto.player.BeastModuleeMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BeastModuleeMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BeastModuleeMsg), ((object)a).GetType());
            }

            {
                global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg> c = ((global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg>)a.beast);
                if (c != null)
                {
                    global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg>.Enumerator enumerator = ((global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        com.star.light.proto.player.BeastMsg elem = enumerator.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)elem, (global::ProtoBuf.ProtoWriter)b);
                            Write(elem, b);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            {
                // attrsBonus is written unpacked, with each int under its own field-2 header. The
                // list [5, 0, 7] becomes 0x10 0x05 0x10 0x00 0x10 0x07. Unlike the single-value
                // fields, zeros are kept, so element count and order survive.
                global::System.Collections.Generic.List<int> c = ((global::System.Collections.Generic.List<int>)a.attrsBonus);
                if (c != null)
                {
                    global::System.Collections.Generic.List<int>.Enumerator enumerator = ((global::System.Collections.Generic.List<int>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        int elem = enumerator.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                            global::ProtoBuf.ProtoWriter.WriteInt32((int)elem, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes BeastModuleeMsg. Field 1 supplies BeastMsg entries and field 2 supplies
        /// integers, each appended to its working list; any other field is kept as extension data.
        /// </summary>
        private static com.star.light.proto.player.BeastModuleeMsg Read(com.star.light.proto.player.BeastModuleeMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastModuleeMsg c = new com.star.light.proto.player.BeastModuleeMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastModuleeMsg)c;
                            }

                            global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg> d = a.beast;
                            if (d == null)
                            {
                                d = new global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg>();
                            }

                            int e = b.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<com.star.light.proto.player.BeastMsg> f = d;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                // Every BeastMsg element is decoded into a fresh object by the
                                // BeastMsg reader, so values from one entry never carry into
                                // another.
                                com.star.light.proto.player.BeastMsg item = Read((com.star.light.proto.player.BeastMsg)null, b);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                                f.Add(item);
                            }
                            while ((bool)b.TryReadFieldHeader(e));

                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastModuleeMsg c = new com.star.light.proto.player.BeastModuleeMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastModuleeMsg)c;
                            }

                            global::System.Collections.Generic.List<int> d = a.attrsBonus;
                            if (d == null)
                            {
                                d = new global::System.Collections.Generic.List<int>();
                            }

                            // Field 2 is accepted in both encodings. A Variant header means one
                            // unpacked value per header, as this class's Write emits. A String
                            // header means a packed block of varints behind one length prefix,
                            // which other protobuf writers may send for repeated ints.
                            if (b.WireType != global::ProtoBuf.WireType.String)
                            {
                                // Unpacked path: consecutive field-2 values are read in one visit
                                // to this case. For example, 0x10 0x05 0x10 0x07 yields 5 and then
                                // 7.
                                int e = b.FieldNumber;
                                do
                                {
                                    d.Add(b.ReadInt32());
                                }
                                while ((bool)b.TryReadFieldHeader(e));
                            }
                            else
                            {
                                // Packed path: the block's length bounds the sub-item, and
                                // HasSubValue stays true while bytes remain inside it. The bytes
                                // 0x12 0x02 0x05 0x07 therefore give the values 5 and 7.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                while ((bool)global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                                {
                                    d.Add(b.ReadInt32());
                                }

                                // EndSubItem must follow the loop so that the reader resumes at
                                // the first field after the packed block.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                            }

                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastModuleeMsg c = new com.star.light.proto.player.BeastModuleeMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastModuleeMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            if (a == null)
            {
                com.star.light.proto.player.BeastModuleeMsg c = new com.star.light.proto.player.BeastModuleeMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.BeastModuleeMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BeastMsg with seven fields. For beastTemplateId, lvl and quality, -1 is the
        /// absent value instead of zero, so 0 is written for them and -1 is not. marks and
        /// properties are repeated ints written with one header per element. exp and shapeLvL use
        /// the usual zero test.
        /// </summary>
        private static void Write(com.star.light.proto.player.BeastMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BeastMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BeastMsg), ((object)a).GetType());
            }

            {
                int c = a.beastTemplateId;
                // beastTemplateId 0 is written as 0x08 0x00, while -1 emits nothing. A -1 here
                // costs no bytes, whereas another negative such as -2 still takes the ten-byte
                // varint form.
                if (c != (int)-1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.lvl;
                // lvl and quality use the same -1 test, so a level of 0 is sent explicitly on the
                // wire.
                if (c != (int)-1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.quality;
                if (c != (int)-1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                // marks (field 4) are emitted unpacked and in list order, zeros included. A null
                // list and an empty list both produce nothing.
                global::System.Collections.Generic.List<int> c = ((global::System.Collections.Generic.List<int>)a.marks);
                if (c != null)
                {
                    global::System.Collections.Generic.List<int>.Enumerator enumerator = ((global::System.Collections.Generic.List<int>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        int elem = enumerator.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                            global::ProtoBuf.ProtoWriter.WriteInt32((int)elem, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            {
                // properties (field 5) repeats the marks layout, so a reader sees one field-5
                // header per element.
                global::System.Collections.Generic.List<int> c = ((global::System.Collections.Generic.List<int>)a.properties);
                if (c != null)
                {
                    global::System.Collections.Generic.List<int>.Enumerator enumerator = ((global::System.Collections.Generic.List<int>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        int elem = enumerator.Current;
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                            global::ProtoBuf.ProtoWriter.WriteInt32((int)elem, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            {
                // From exp onward the skip value returns to zero, so exp 0 and shapeLvL 0 never
                // appear on the wire.
                int c = a.exp;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.shapeLvL;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes BeastMsg, which has the most fields of these readers. It handles three scalar
        /// ints, two repeated int lists that accept packed or unpacked input, and two more scalars.
        /// Because the writer skips -1 for fields 1 to 3, a decoded object holds -1 there only if
        /// the instance it fills already did.
        /// </summary>
        private static com.star.light.proto.player.BeastMsg Read(com.star.light.proto.player.BeastMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            // Any value present overwrites the current one, including the 0 that
                            // the writer sends for these fields. The last occurrence wins if the
                            // field repeats.
                            a.beastTemplateId = (int)b.ReadInt32();
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            a.lvl = (int)b.ReadInt32();
                            continue;
                        }

                    case 3:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            a.quality = (int)b.ReadInt32();
                            continue;
                        }

                    case 4:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            global::System.Collections.Generic.List<int> d = a.marks;
                            if (d == null)
                            {
                                d = new global::System.Collections.Generic.List<int>();
                            }

                            // marks gets the same dual-format handling as attrsBonus: it accepts
                            // unpacked Variant entries and a packed String block. Both paths
                            // append to d in wire order.
                            if (b.WireType != global::ProtoBuf.WireType.String)
                            {
                                int e = b.FieldNumber;
                                do
                                {
                                    d.Add(b.ReadInt32());
                                }
                                while ((bool)b.TryReadFieldHeader(e));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                while ((bool)global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                                {
                                    d.Add(b.ReadInt32());
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                            }

                            continue;
                        }

                    case 5:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            global::System.Collections.Generic.List<int> d = a.properties;
                            if (d == null)
                            {
                                d = new global::System.Collections.Generic.List<int>();
                            }

                            // properties repeats the marks logic for field 5. The two branches are
                            // kept identical because a sender may pack one list and not the other.
                            if (b.WireType != global::ProtoBuf.WireType.String)
                            {
                                int e = b.FieldNumber;
                                do
                                {
                                    d.Add(b.ReadInt32());
                                }
                                while ((bool)b.TryReadFieldHeader(e));
                            }
                            else
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                while ((bool)global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
                                {
                                    d.Add(b.ReadInt32());
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                            }

                            continue;
                        }

                    case 6:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            // exp and shapeLvL are read like the other scalars. When absent on the
                            // wire, they keep the value already in a.
                            a.exp = (int)b.ReadInt32();
                            continue;
                        }

                    case 7:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            a.shapeLvL = (int)b.ReadInt32();
                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            // An empty BeastMsg sub-item, such as a zero-length field-1 entry inside
            // BeastModuleeMsg, ends here and yields a new instance rather than null.
            if (a == null)
            {
                com.star.light.proto.player.BeastMsg c = new com.star.light.proto.player.BeastMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.BeastMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BeastResourceMsg, the propId/num pair written as each element of
        /// BeastCommonCmdMsg.props. A resource with propId 12 and num 1 becomes 0x08 0x0C 0x10
        /// 0x01.
        /// </summary>
        private static void Write(com.star.light.proto.player.BeastResourceMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BeastResourceMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BeastResourceMsg), ((object)a).GetType());
            }

            {
                int c = a.propId;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.num;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes BeastResourceMsg. For each props element it is called with a null a, so it
        /// creates the object on the first field or, for an empty element, at the end.
        /// </summary>
        private static com.star.light.proto.player.BeastResourceMsg Read(com.star.light.proto.player.BeastResourceMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastResourceMsg c = new com.star.light.proto.player.BeastResourceMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastResourceMsg)c;
                            }

                            a.propId = (int)b.ReadInt32();
                            continue;
                        }

                    case 2:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastResourceMsg c = new com.star.light.proto.player.BeastResourceMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastResourceMsg)c;
                            }

                            a.num = (int)b.ReadInt32();
                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BeastResourceMsg c = new com.star.light.proto.player.BeastResourceMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BeastResourceMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            if (a == null)
            {
                com.star.light.proto.player.BeastResourceMsg c = new com.star.light.proto.player.BeastResourceMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.BeastResourceMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BoxListMsg as a sequence of length-delimited BoxMsg entries under field 1, in
        /// list order.
        /// </summary>
        private static void Write(com.star.light.proto.player.BoxListMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BoxListMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BoxListMsg), ((object)a).GetType());
            }

            {
                global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg> c = ((global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg>)a.boxs);
                if (c != null)
                {
                    global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg>.Enumerator enumerator = ((global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        com.star.light.proto.player.BoxMsg elem = enumerator.Current;
                        {
                            // Each box becomes a 0x0A header, a length prefix and the nested
                            // BoxMsg bytes. The length is known only after the nested Write runs,
                            // which is why it goes through the sub-item token.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)elem, (global::ProtoBuf.ProtoWriter)b);
                            Write(elem, b);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }

        /// <summary>
        /// Decodes BoxListMsg by reading each field-1 sub-item with the BoxMsg reader and appending
        /// the result to the working list d.
        /// </summary>
        private static com.star.light.proto.player.BoxListMsg Read(com.star.light.proto.player.BoxListMsg a, global::ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BoxListMsg c = new com.star.light.proto.player.BoxListMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BoxListMsg)c;
                            }

                            global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg> d = a.boxs;
                            if (d == null)
                            {
                                d = new global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg>();
                            }

                            int e = b.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<com.star.light.proto.player.BoxMsg> f = d;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem((global::ProtoBuf.ProtoReader)b);
                                // The BoxMsg reader is given null, so each box becomes a new
                                // object that is registered with the reader during its own Read.
                                com.star.light.proto.player.BoxMsg item = Read((com.star.light.proto.player.BoxMsg)null, b);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, (global::ProtoBuf.ProtoReader)b);
                                f.Add(item);
                            }
                            while ((bool)b.TryReadFieldHeader(e));

                            continue;
                        }

                    default:
                        {
                            if (a == null)
                            {
                                com.star.light.proto.player.BoxListMsg c = new com.star.light.proto.player.BoxListMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                                a = (com.star.light.proto.player.BoxListMsg)c;
                            }

                            b.AppendExtensionData((global::ProtoBuf.IExtensible)a);
                            continue;
                        }
                }
            }

            if (a == null)
            {
                com.star.light.proto.player.BoxListMsg c = new com.star.light.proto.player.BoxListMsg();
                global::ProtoBuf.ProtoReader.NoteObject(c, (global::ProtoBuf.ProtoReader)b);
                a = (com.star.light.proto.player.BoxListMsg)c;
            }

            return a;
        }

        /// <summary>
        /// Serialises BoxMsg in field order 1 to 10: the 64-bit boxId, five int fields, a repeated
        /// CardMsg list and two booleans. Each scalar is skipped at its zero or false value.
        /// </summary>
        private static void Write(com.star.light.proto.player.BoxMsg a, global::ProtoBuf.ProtoWriter b)
        {
            if (((object)a).GetType() != typeof(com.star.light.proto.player.BoxMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BoxMsg), ((object)a).GetType());
            }

            {
                // boxId follows the same 64-bit zero-skip rule as beastId.
                long c = (long)a.boxId;
                if (c != (long)default(long))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt64(c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.cardPackId;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.boxType;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.num;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                // startTime is an int like the counters around it, so it goes on the wire only
                // when nonzero.
                int c = a.startTime;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.starNum;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                int c = a.index;
                if (c != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                // cards (field 8) are written after scalar fields 1 to 7, one nested CardMsg
                // sub-item per element, through the CardMsg Write overload.
                global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg> c = ((global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg>)a.cards);
                if (c != null)
                {
                    global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg>.Enumerator enumerator = ((global::System.Collections.Generic.List<com.star.light.proto.player.CardMsg>.Enumerator)c.GetEnumerator());
                    while (enumerator.MoveNext())
                    {
                        com.star.light.proto.player.CardMsg elem = enumerator.Current;
                        {
                            // The header byte for field 8 with wire type String is (8 << 3) | 2 =
                            // 0x42, and each card repeats it.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)elem, (global::ProtoBuf.ProtoWriter)b);
                            Write(elem, b);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, (global::ProtoBuf.ProtoWriter)b);
                        }
                    }
                }
            }

            {
                // isDiamond (field 9) and rs (field 10) are written only when true. For rs, the
                // header is (10 << 3) | 0 = 0x50, followed by 0x01.
                bool c = (bool)a.isDiamond;
                if (c)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            {
                bool c = (bool)a.rs;
                if (c)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteBoolean(c, (global::ProtoBuf.ProtoWriter)b);
                }

            }

            // Stored extension data is appended after field 10, so unknown fields always follow
            // every known one in a BoxMsg.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)a, (global::ProtoBuf.ProtoWriter)b);
        }
    }
}
