/*
 * Protocol Buffers encoders and decoders for the skill, skill-talent, skill-unlock, spirit-buff
 * and battle-time messages, written out as static Write and Read overloads on the
 * ProtobufSerializer type model. Each Write checks the exact runtime type. It then emits non-zero
 * int32 fields as varints in ascending field-number order, emits list elements as length-delimited
 * nested messages through the matching Write overload, and ends with any extension data held by
 * the object. Each Read loops over field headers until the reader reports the end of the current
 * message, creating the target object the first time it is needed and passing unknown field
 * numbers to extension data. Nested messages are handled by bracketing a recursive call between
 * StartSubItem and EndSubItem, and that pairing must stay in order for the reader or writer to
 * keep its position.
 */
namespace com.Zaltatix {
    using System;

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a SkillMsg from the reader's current message scope, filling the given instance
        /// if one is passed or creating one otherwise. Field 1 holds nested SkillInfoMsg entries.
        /// Fields 2, 3, 4 and 6 are int32 lists that may arrive packed or unpacked, and field 5 is
        /// a single int32. The returned object is never null, even for an empty message.
        /// </summary>
        static com.star.light.proto.player.SkillMsg Read(com.star.light.proto.player.SkillMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 once the end of the current message or sub-item is
            // reached, which is the only exit from this loop. Each matched case ends with
            // continue, so only unmatched field numbers fall through to the extension-data path
            // below the switch.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The object is created lazily inside every case rather than once before
                        // the loop, so a caller-supplied instance is used as-is and a new one is
                        // made only when a field actually needs a target.
                        if (instance == null) {
                            com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                            // NoteObject registers the new object with the reader before any of
                            // its fields are read, so the reader knows about it while nested
                            // sub-items are still being decoded.
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<com.star.light.proto.player.SkillInfoMsg> list = instance.skillInfoList;
                        if (list == null) {
                            list = new System.Collections.Generic.List<com.star.light.proto.player.SkillInfoMsg>();
                        }
                        System.Int32 fieldNumber;
                        ProtoBuf.SubItemToken skillInfoListToken;
                        com.star.light.proto.player.SkillInfoMsg skillInfoMsgToken;
                        // The field number is captured so that the do-while below keeps consuming
                        // consecutive entries with the same tag. For example, three back-to-back
                        // field-1 entries are read in one pass through this case rather than three
                        // separate trips through the switch.
                        fieldNumber = source.FieldNumber;
                        do {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // nested message. The recursive Read then sees end-of-message at that
                            // boundary, and EndSubItem restores the outer limit. Passing null
                            // makes the nested Read build a fresh SkillInfoMsg for each element.
                            skillInfoListToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            skillInfoMsgToken = Read((com.star.light.proto.player.SkillInfoMsg)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(skillInfoListToken, source);
                            list.Add(skillInfoMsgToken);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    case 2:
                        if (instance == null) {
                            com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<System.Int32> chains1 = instance.skillChains1;
                        if (chains1 == null) {
                            chains1 = new System.Collections.Generic.List<System.Int32>();
                        }
                        // A length-delimited wire type on an int32 field means the packed form:
                        // one length prefix followed by a run of varints. Any other wire type is
                        // treated as one varint per field entry.
                        if (source.WireType == ProtoBuf.WireType.String) {
                            ProtoBuf.SubItemToken packedListSkillChains1Token;
                            packedListSkillChains1Token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true until the packed block's byte length is used
                            // up. For example, a block of length 3 containing 05 07 09 adds 5, 7
                            // and 9 to the list, and an empty block adds nothing.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                chains1.Add(source.ReadInt32());
                            }
                            // EndSubItem closes the packed block and checks that the reader
                            // stopped exactly at its end, restoring the outer message limit.
                            ProtoBuf.ProtoReader.EndSubItem(packedListSkillChains1Token, source);
                        } else {
                            // In the unpacked form each value has its own header with the same
                            // field number. The loop keeps reading while the next header repeats
                            // that number, so both encodings produce the same sequence of values.
                            fieldNumber = source.FieldNumber;
                            do {
                                chains1.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 3:
                        if (instance == null) {
                            com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<System.Int32> chains2 = instance.skillChains2;
                        if (chains2 == null) {
                            chains2 = new System.Collections.Generic.List<System.Int32>();
                        }
                        // Field 3 follows the same packed-or-unpacked handling as field 2.
                        if (source.WireType == ProtoBuf.WireType.String) {
                            ProtoBuf.SubItemToken packedListSkillChains2Token;
                            packedListSkillChains2Token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                chains2.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(packedListSkillChains2Token, source);
                        } else {
                            fieldNumber = source.FieldNumber;
                            do {
                                chains2.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 4:
                        if (instance == null) {
                            com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<System.Int32> chains3 = instance.skillChains3;
                        if (chains3 == null) {
                            chains3 = new System.Collections.Generic.List<System.Int32>();
                        }
                        // Field 4 follows the same packed-or-unpacked handling as field 2.
                        if (source.WireType == ProtoBuf.WireType.String) {
                            ProtoBuf.SubItemToken packedListSkillChains3Token;
                            packedListSkillChains3Token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                chains3.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(packedListSkillChains3Token, source);
                        } else {
                            fieldNumber = source.FieldNumber;
                            do {
                                chains3.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 5:
                        if (instance == null) {
                            com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // A scalar is overwritten each time its field number appears, so if field
                        // 5 occurs twice in the input, the later value is the one that remains.
                        instance.skillResetTime = source.ReadInt32();
                        continue;
                    case 6:
                        if (instance == null) {
                            com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<System.Int32> shortcuts = instance.shortcutSkillId;
                        if (shortcuts == null) {
                            shortcuts = new System.Collections.Generic.List<System.Int32>();
                        }
                        // Field 6 follows the same packed-or-unpacked handling as field 2.
                        if (source.WireType == ProtoBuf.WireType.String) {
                            ProtoBuf.SubItemToken packedListShortcutSkillIdToken;
                            packedListShortcutSkillIdToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                shortcuts.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(packedListShortcutSkillIdToken, source);
                        } else {
                            fieldNumber = source.FieldNumber;
                            do {
                                shortcuts.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                }
                // Execution reaches this point only for field numbers with no case above. The
                // object still has to exist so that the unknown field's bytes have somewhere to be
                // stored.
                if (instance == null) {
                    com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                // AppendExtensionData copies the unrecognised field into the instance's extension
                // store instead of discarding it, so a later Write can emit it again.
                source.AppendExtensionData(instance);
            }
            // When the message has no fields at all, the loop never runs and no object has been
            // created yet. Creating one here guarantees that an empty message still decodes to a
            // non-null instance.
            if (instance == null) {
                com.star.light.proto.player.SkillMsg newInstance = new com.star.light.proto.player.SkillMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SkillTalentAttributeInfoMsg as two optional varint fields. The instance must
        /// be non-null, because its runtime type is read first.
        /// </summary>
        static void Write(com.star.light.proto.player.SkillTalentAttributeInfoMsg instance, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A derived type would carry members this encoder
            // does not know about, so it is rejected through ThrowUnexpectedSubtype rather than
            // written partially.
            if (instance.GetType() != typeof(com.star.light.proto.player.SkillTalentAttributeInfoMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillTalentAttributeInfoMsg), instance.GetType());
            }
            System.Int32 val;
            // Zero values are skipped entirely, following the proto3 convention that a missing
            // field reads as its default. For example, an id of 0 and a level of 3 emit only field
            // 2, as the bytes 10 03.
            if ((val = instance.skillTalentAttributeId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillTalentAttributeLv) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Any extension data captured when this object was read is written after the known
            // fields, so unknown fields survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SkillTalentAttributeInfoMsg. Field 1 sets the id and field 2 sets the level,
        /// and any other field number goes to extension data. Fields missing from the input leave
        /// those members as they were on the passed or newly created instance.
        /// </summary>
        static com.star.light.proto.player.SkillTalentAttributeInfoMsg Read(com.star.light.proto.player.SkillTalentAttributeInfoMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentAttributeInfoMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // ReadInt32 decodes the varint that follows the header. A value encoded as
                        // a standard ten-byte negative varint is read back as the original
                        // negative int32.
                        instance.skillTalentAttributeId = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentAttributeInfoMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillTalentAttributeLv = source.ReadInt32();
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SkillTalentAttributeInfoMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeInfoMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SkillTalentAttributeInfoMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeInfoMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SkillTalentAttributeListMsg as a repeated field 1, with each element written
        /// as its own length-delimited nested message.
        /// </summary>
        static void Write(com.star.light.proto.player.SkillTalentAttributeListMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SkillTalentAttributeListMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillTalentAttributeListMsg), instance.GetType());
            }
            System.Collections.Generic.List<com.star.light.proto.player.SkillTalentAttributeInfoMsg> list;
            // A null list writes no field 1 entries at all, and so does an empty list. Either way,
            // the decoder on the other side sees no elements.
            if ((list = instance.skillTalentAttributeList) != null)
                for (int i = 0; i < list.Count; ++i) {
                    com.star.light.proto.player.SkillTalentAttributeInfoMsg obj;
                    // Each element gets its own field header with the length-delimited wire type.
                    // The result is one header per element rather than a single packed block,
                    // which matches how the Read counterpart loops on the repeated tag.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves space for the nested length, the matching Write
                    // overload emits the element's fields, and EndSubItem fills in the final
                    // length. These three calls must stay paired and in this order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj = list[i], dest);
                    Write((com.star.light.proto.player.SkillTalentAttributeInfoMsg)obj, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SkillTalentAttributeListMsg, where every field-1 entry is a nested
        /// SkillTalentAttributeInfoMsg decoded by the Read overload above.
        /// </summary>
        static com.star.light.proto.player.SkillTalentAttributeListMsg Read(com.star.light.proto.player.SkillTalentAttributeListMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentAttributeListMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeListMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<com.star.light.proto.player.SkillTalentAttributeInfoMsg> list = instance.skillTalentAttributeList;
                        if (list == null) {
                            list = new System.Collections.Generic.List<com.star.light.proto.player.SkillTalentAttributeInfoMsg>();
                        }
                        System.Int32 fieldNumber;
                        ProtoBuf.SubItemToken skillTalentAttributeListToken;
                        com.star.light.proto.player.SkillTalentAttributeInfoMsg skillTalentAttributeInfoMsgToken;
                        // The current field number is kept so that consecutive field-1 entries are
                        // all read in this one case through TryReadFieldHeader.
                        fieldNumber = source.FieldNumber;
                        do {
                            skillTalentAttributeListToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is decoded into a new object because null is passed,
                            // and it is bounded by the sub-item limit that StartSubItem set.
                            skillTalentAttributeInfoMsgToken = Read((com.star.light.proto.player.SkillTalentAttributeInfoMsg)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(skillTalentAttributeListToken, source);
                            list.Add(skillTalentAttributeInfoMsgToken);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SkillTalentAttributeListMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeListMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SkillTalentAttributeListMsg newInstance = new com.star.light.proto.player.SkillTalentAttributeListMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SkillTalentCommonMsg as up to three varint fields: tree id as field 1, talent
        /// point as field 2 and talent count as field 3.
        /// </summary>
        static void Write(com.star.light.proto.player.SkillTalentCommonMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SkillTalentCommonMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillTalentCommonMsg), instance.GetType());
            }
            System.Int32 val;
            // Each field is written only when non-zero. For example, tree id 2, point 0 and count
            // 4 produce field 1 then field 3, which is the bytes 08 02 18 04.
            if ((val = instance.skillTreeId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillTalentPoint) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillTalentCount) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Extension data is appended last, after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SkillTalentCommonMsg, mapping field numbers 1 to 3 onto the tree id, talent
        /// point and talent count. Other numbers are kept as extension data.
        /// </summary>
        static com.star.light.proto.player.SkillTalentCommonMsg Read(com.star.light.proto.player.SkillTalentCommonMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentCommonMsg newInstance = new com.star.light.proto.player.SkillTalentCommonMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillTreeId = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentCommonMsg newInstance = new com.star.light.proto.player.SkillTalentCommonMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // If field 2 appears more than once, the last occurrence decides the
                        // stored point value.
                        instance.skillTalentPoint = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentCommonMsg newInstance = new com.star.light.proto.player.SkillTalentCommonMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillTalentCount = source.ReadInt32();
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SkillTalentCommonMsg newInstance = new com.star.light.proto.player.SkillTalentCommonMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SkillTalentCommonMsg newInstance = new com.star.light.proto.player.SkillTalentCommonMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SkillTalentInfoMsg as five optional varint fields in the order talent id,
        /// skill id, talent level, buff id and talent point, which are fields 1 to 5.
        /// </summary>
        static void Write(com.star.light.proto.player.SkillTalentInfoMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SkillTalentInfoMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillTalentInfoMsg), instance.GetType());
            }
            System.Int32 val;
            // The same zero-skip rule applies to all five fields. A message where all five are
            // zero encodes to no bytes apart from any extension data.
            if ((val = instance.skillTalentId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillTalentLv) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillBuffId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Field 5 carries the talent point. Its numbering differs from SkillTalentCommonMsg,
            // where the talent point is field 2, so each type's numbers must be kept separate.
            if ((val = instance.skillTalentPoint) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SkillTalentInfoMsg, mapping field numbers 1 to 5 onto the five int32 members
        /// written by the matching Write overload.
        /// </summary>
        static com.star.light.proto.player.SkillTalentInfoMsg Read(com.star.light.proto.player.SkillTalentInfoMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillTalentId = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillId = source.ReadInt32();
                        continue;
                    case 3:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillTalentLv = source.ReadInt32();
                        continue;
                    case 4:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // Field 4 is the buff id, and like every scalar here it overwrites any
                        // earlier value for the same field.
                        instance.skillBuffId = source.ReadInt32();
                        continue;
                    case 5:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillTalentPoint = source.ReadInt32();
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                // Unknown field numbers, for example a field 6 from another encoder, are stored as
                // extension data rather than causing a failure.
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SkillTalentInfoMsg newInstance = new com.star.light.proto.player.SkillTalentInfoMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SkillTalentListMsg as repeated length-delimited field-1 entries, one nested
        /// SkillTalentInfoMsg per list element, written in list order.
        /// </summary>
        static void Write(com.star.light.proto.player.SkillTalentListMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SkillTalentListMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillTalentListMsg), instance.GetType());
            }
            System.Collections.Generic.List<com.star.light.proto.player.SkillTalentInfoMsg> list;
            if ((list = instance.skillTalentList) != null)
                for (int i = 0; i < list.Count; ++i) {
                    com.star.light.proto.player.SkillTalentInfoMsg obj;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // The element is fetched once into obj, so the same reference goes both to
                    // StartSubItem and to the nested Write.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj = list[i], dest);
                    Write((com.star.light.proto.player.SkillTalentInfoMsg)obj, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SkillTalentListMsg, gathering each run of consecutive field-1 entries in a
        /// single case, with one nested SkillTalentInfoMsg per entry.
        /// </summary>
        static com.star.light.proto.player.SkillTalentListMsg Read(com.star.light.proto.player.SkillTalentListMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SkillTalentListMsg newInstance = new com.star.light.proto.player.SkillTalentListMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<com.star.light.proto.player.SkillTalentInfoMsg> list = instance.skillTalentList;
                        if (list == null) {
                            list = new System.Collections.Generic.List<com.star.light.proto.player.SkillTalentInfoMsg>();
                        }
                        System.Int32 fieldNumber;
                        ProtoBuf.SubItemToken skillTalentListToken;
                        com.star.light.proto.player.SkillTalentInfoMsg skillTalentInfoMsgToken;
                        fieldNumber = source.FieldNumber;
                        do {
                            skillTalentListToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The nested Read stops at the sub-item boundary because StartSubItem
                            // limited the reader to the element's length prefix.
                            skillTalentInfoMsgToken = Read((com.star.light.proto.player.SkillTalentInfoMsg)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(skillTalentListToken, source);
                            list.Add(skillTalentInfoMsgToken);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SkillTalentListMsg newInstance = new com.star.light.proto.player.SkillTalentListMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SkillTalentListMsg newInstance = new com.star.light.proto.player.SkillTalentListMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SkillUnlockMsg as up to two varint fields. For example, chain id 5 and slot 0
        /// produce only the bytes 08 05.
        /// </summary>
        static void Write(com.star.light.proto.player.SkillUnlockMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SkillUnlockMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillUnlockMsg), instance.GetType());
            }
            System.Int32 val;
            if ((val = instance.skillChainId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if ((val = instance.skillSlot) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SkillUnlockMsg, with field 1 as the chain id and field 2 as the slot. An empty
        /// message yields a new instance whose members are left as the type constructs them.
        /// </summary>
        static com.star.light.proto.player.SkillUnlockMsg Read(com.star.light.proto.player.SkillUnlockMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SkillUnlockMsg newInstance = new com.star.light.proto.player.SkillUnlockMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillChainId = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) {
                            com.star.light.proto.player.SkillUnlockMsg newInstance = new com.star.light.proto.player.SkillUnlockMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.skillSlot = source.ReadInt32();
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SkillUnlockMsg newInstance = new com.star.light.proto.player.SkillUnlockMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SkillUnlockMsg newInstance = new com.star.light.proto.player.SkillUnlockMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SpiritBufftMsg, mixing a scalar and a repeated nested field: the int32 in
        /// field 1 comes first, then each buff in field 2.
        /// </summary>
        static void Write(com.star.light.proto.player.SpiritBufftMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SpiritBufftMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SpiritBufftMsg), instance.GetType());
            }
            System.Int32 val;
            // Field 1 is omitted when zero, the same as the other scalar fields in this file.
            if ((val = instance.pvpId) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            System.Collections.Generic.List<com.star.light.proto.player.BufftsMsg> list;
            // The buffs list is written one nested message per element. A null list is simply
            // skipped, so field 1 can appear without any field 2 entries.
            if ((list = instance.buffs) != null)
                for (int i = 0; i < list.Count; ++i) {
                    com.star.light.proto.player.BufftsMsg obj;
                    // Field 2 uses the length-delimited wire type, because each BufftsMsg is
                    // wrapped as a sub-item and written through its own Write overload.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj = list[i], dest);
                    Write((com.star.light.proto.player.BufftsMsg)obj, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Decodes a SpiritBufftMsg, where field 1 is the int32 and field 2 is a run of nested
        /// BufftsMsg entries decoded through their own Read overload.
        /// </summary>
        static com.star.light.proto.player.SpiritBufftMsg Read(com.star.light.proto.player.SpiritBufftMsg instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            com.star.light.proto.player.SpiritBufftMsg newInstance = new com.star.light.proto.player.SpiritBufftMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        instance.pvpId = source.ReadInt32();
                        continue;
                    case 2:
                        if (instance == null) {
                            com.star.light.proto.player.SpiritBufftMsg newInstance = new com.star.light.proto.player.SpiritBufftMsg();
                            ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        System.Collections.Generic.List<com.star.light.proto.player.BufftsMsg> list = instance.buffs;
                        if (list == null) {
                            list = new System.Collections.Generic.List<com.star.light.proto.player.BufftsMsg>();
                        }
                        System.Int32 fieldNumber;
                        ProtoBuf.SubItemToken buffsToken;
                        com.star.light.proto.player.BufftsMsg bufftsMsgToken;
                        // The field number is saved so that TryReadFieldHeader can collect all
                        // back-to-back field-2 buffs in one pass through this case.
                        fieldNumber = source.FieldNumber;
                        do {
                            buffsToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null gives each buff its own new object, and EndSubItem
                            // afterwards checks that the nested read stopped at the element's end.
                            bufftsMsgToken = Read((com.star.light.proto.player.BufftsMsg)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(buffsToken, source);
                            list.Add(bufftsMsgToken);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                }
                if (instance == null) {
                    com.star.light.proto.player.SpiritBufftMsg newInstance = new com.star.light.proto.player.SpiritBufftMsg();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null) {
                com.star.light.proto.player.SpiritBufftMsg newInstance = new com.star.light.proto.player.SpiritBufftMsg();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a SynBattleTimeMsg as two optional varint fields: stage as field 1 and stage end
        /// time as field 2.
        /// </summary>
        static void Write(com.star.light.proto.player.SynBattleTimeMsg instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(com.star.light.proto.player.SynBattleTimeMsg)) {
                ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SynBattleTimeMsg), instance.GetType());
            }
            System.Int32 val;
            if ((val = instance.stage) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // The end time is stored as a 32-bit int32 varint, and a zero value is left out of the
            // output the same way as the stage.
            if ((val = instance.stageEndTime) != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Extension data goes last, so any unknown fields kept on this object are written
            // after stage and end time.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
