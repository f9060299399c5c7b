/*
 * Converts a set of player sync messages to and from the protobuf wire format. Each message type
 * has its own static Write and Read pair on the serializer model. Each Write emits the members
 * that are not at their default as Variant fields in ascending field-number order, then re-emits
 * any unknown fields kept on the instance. Each Read loops over field headers, creates the target
 * object when the first field arrives, and assigns or appends values by field number. Field
 * numbers it does not recognise are stored as extension data so a later Write can pass them
 * through. Read and Write for one type must agree on every field number, because nothing else ties
 * a member to its number on the wire.
 */
#pragma warning disable CS0612, CS3021, IDE0079
namespace com.Zaltatix
{
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges fields 1 through 5 into the given instance, or into a new one when null is
        /// passed. Each scalar field is assigned, so if the stream holds field 4 twice, the later
        /// itemX wins. The result is never null.
        /// </summary>
        private static global::com.star.light.proto.player.SyncOneDropItemMsg Read(global::com.star.light.proto.player.SyncOneDropItemMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message, which ends the loop; a
            // positive value is the field number of the next field, and the reader stays
            // positioned on that field's payload for the case below to consume.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created only when a field arrives and the caller passed
                        // none, so a passed-in instance is kept and merged into. NoteObject
                        // registers the new object with the reader before any of its members are
                        // filled.
                        if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        // ReadInt32 decodes the varint payload. A negative int written by
                        // WriteInt32 travels as a ten-byte sign-extended varint and comes back as
                        // the same negative value.
                        instance.DropCharPvpId = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.pvpId = reader.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.charId = reader.ReadInt32();
                        break;
                    case 4:
                        if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.itemX = reader.ReadInt32();
                        break;
                    case 5:
                        if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.itemZ = reader.ReadInt32();
                        break;
                    default:
                        // Unknown field numbers land here. AppendExtensionData consumes the whole
                        // field from the reader and keeps its bytes on the instance, so the loop
                        // can move on without losing the field.
                        if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // Covers a message with no fields at all, such as a zero-length payload or one whose
            // members were all zero when written. The loop never runs in that case, and the caller
            // gets a default-filled object instead of null.
            if (instance == null) { global::com.star.light.proto.player.SyncOneDropItemMsg __newInstance = new global::com.star.light.proto.player.SyncOneDropItemMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// The exact-type check comes first, so an instance of a derived class is passed to
        /// ThrowUnexpectedSubtype before any bytes are written.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncOneHitDataMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncOneHitDataMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncOneHitDataMsg), instance.GetType());
            int num = instance.synDamage;
            // Only nonzero values are written. For example, synDamage 150 gives header byte 0x08
            // (field 1 shifted left by 3, wire type 0) followed by varint bytes 0x96 0x01. A
            // synDamage of 0 writes nothing, and Read then leaves the member at its default of 0.
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            // Extension data captured by Read is written after the known fields. Unknown fields
            // therefore keep their bytes but end up after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Only field 1 maps to a member; every other field number is kept as extension data.
        /// </summary>
        private static global::com.star.light.proto.player.SyncOneHitDataMsg Read(global::com.star.light.proto.player.SyncOneHitDataMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { global::com.star.light.proto.player.SyncOneHitDataMsg __newInstance = new global::com.star.light.proto.player.SyncOneHitDataMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        // A repeated field 1 overwrites the earlier value rather than adding to
                        // it.
                        instance.synDamage = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null) { global::com.star.light.proto.player.SyncOneHitDataMsg __newInstance = new global::com.star.light.proto.player.SyncOneHitDataMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { global::com.star.light.proto.player.SyncOneHitDataMsg __newInstance = new global::com.star.light.proto.player.SyncOneHitDataMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// SyncPositionMsg uses field numbers 1, 2, 4 and 5; number 3 is not assigned to any
        /// member. A field 3 arriving on the wire goes to extension data in Read.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncPositionMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncPositionMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncPositionMsg), instance.GetType());
            int num = instance.id;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.x;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.z;
            // z is field 4, so its header byte is 0x20; Read's case 4 has to keep the same number
            // or z would be read into extension data.
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.dir;
            // dir is field 5, header byte 0x28; like the others it is left out when zero.
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Mirrors the Write above, with cases 1, 2, 4 and 5. Missing fields leave the members as
        /// they were on a passed-in instance, or at their defaults on a new one.
        /// </summary>
        private static global::com.star.light.proto.player.SyncPositionMsg Read(global::com.star.light.proto.player.SyncPositionMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { global::com.star.light.proto.player.SyncPositionMsg __newInstance = new global::com.star.light.proto.player.SyncPositionMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.id = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { global::com.star.light.proto.player.SyncPositionMsg __newInstance = new global::com.star.light.proto.player.SyncPositionMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.x = reader.ReadInt32();
                        break;
                    // Field 4 carries z; this must match the number used by Write.
                    case 4:
                        if (instance == null) { global::com.star.light.proto.player.SyncPositionMsg __newInstance = new global::com.star.light.proto.player.SyncPositionMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.z = reader.ReadInt32();
                        break;
                    case 5:
                        if (instance == null) { global::com.star.light.proto.player.SyncPositionMsg __newInstance = new global::com.star.light.proto.player.SyncPositionMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.dir = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null) { global::com.star.light.proto.player.SyncPositionMsg __newInstance = new global::com.star.light.proto.player.SyncPositionMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { global::com.star.light.proto.player.SyncPositionMsg __newInstance = new global::com.star.light.proto.player.SyncPositionMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// Carries one member, pvpId, as field 1. With pvpId 0 and no extension data the encoded
        /// message is empty.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncRestoreMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncRestoreMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncRestoreMsg), instance.GetType());
            int num = instance.pvpId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads field 1 into pvpId; an empty payload yields a new object with pvpId 0.
        /// </summary>
        private static global::com.star.light.proto.player.SyncRestoreMsg Read(global::com.star.light.proto.player.SyncRestoreMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { global::com.star.light.proto.player.SyncRestoreMsg __newInstance = new global::com.star.light.proto.player.SyncRestoreMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.pvpId = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null) { global::com.star.light.proto.player.SyncRestoreMsg __newInstance = new global::com.star.light.proto.player.SyncRestoreMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { global::com.star.light.proto.player.SyncRestoreMsg __newInstance = new global::com.star.light.proto.player.SyncRestoreMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// Numbering starts at field 2, so PvpId goes out under header byte 0x10 and SoulCount
        /// under 0x18. Field 1 is not used by this type.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncSkillSoulMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncSkillSoulMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncSkillSoulMsg), instance.GetType());
            int num = instance.PvpId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.SoulCount;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Only fields 2 and 3 map to members. A field 1 on the wire falls to the default branch
        /// and is kept as extension data.
        /// </summary>
        private static global::com.star.light.proto.player.SyncSkillSoulMsg Read(global::com.star.light.proto.player.SyncSkillSoulMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        if (instance == null) { global::com.star.light.proto.player.SyncSkillSoulMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSoulMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.PvpId = reader.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) { global::com.star.light.proto.player.SyncSkillSoulMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSoulMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.SoulCount = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null) { global::com.star.light.proto.player.SyncSkillSoulMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSoulMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { global::com.star.light.proto.player.SyncSkillSoulMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSoulMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// Same single-field layout as SyncRestoreMsg: pvpId as field 1, left out when zero.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg), instance.GetType());
            int num = instance.pvpId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads field 1 into pvpId and keeps any other field as extension data.
        /// </summary>
        private static global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg Read(global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.pvpId = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null) { global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg __newInstance = new global::com.star.light.proto.player.SyncSkillSpiritRemoveMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// Writes eleven fields: ints at 1 to 5 and 8 to 11, a repeated int list at 6 and a bool at
        /// 7. Each scalar is written only when it differs from its default, in field-number order.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg), instance.GetType());
            int num = instance.pvpId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skillId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skillDir;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skilltargetP_x;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skilltargetP_z;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            System.Collections.Generic.List<int> list = instance.targetIdList;
            // Neither a null list nor an empty list writes anything, so Read cannot tell the two
            // apart.
            if (list != null)
            {
                foreach (var _item1 in list)
                {
                    // Each element gets its own header, which is the unpacked form. For example,
                    // targetIdList {3, 7} becomes 0x30 0x03 0x30 0x07. Elements equal to 0 are
                    // written as well, because the zero check applies only to the scalar members.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(_item1, writer);
                }
            }
            bool flag = instance.result;
            // The bool is written only when true, as varint 1 under header byte 0x38; false leaves
            // field 7 out entirely.
            if (flag != default(bool)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer); }
            num = instance.myPosX;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.myPosY;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.myPosZ;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.seed;
            // seed is the highest field, 11, with header byte 0x58 because field numbers up to 15
            // still fit in one header byte.
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads all eleven fields written above. Field 6 appends to the list held in targetIdList
        /// rather than replacing it, so merging into an existing instance adds to the existing
        /// entries.
        /// </summary>
        private static global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg Read(global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg instance, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.pvpId = reader.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.skillId = reader.ReadInt32();
                        break;
                    case 3:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.skillDir = reader.ReadInt32();
                        break;
                    case 4:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.skilltargetP_x = reader.ReadInt32();
                        break;
                    case 5:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.skilltargetP_z = reader.ReadInt32();
                        break;
                    // Field 6 accepts both protobuf encodings of a repeated int, so data from
                    // senders that pack the list and senders that do not can be read alike.
                    case 6:
                        {
                            if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                            var list = instance.targetIdList;
                            if (list == null) { list = new System.Collections.Generic.List<int>(); }
                            // In the unpacked form the value after the current header is read,
                            // then TryReadFieldHeader continues only while the next header has the
                            // same field number. A run like 0x30 0x03 0x30 0x07 thus appends 3 and
                            // 7, and a different next field is left for the outer loop. With wire
                            // type String the values are packed: StartSubItem reads the length
                            // prefix, HasSubValue yields Variant values until that length is used
                            // up, and EndSubItem closes the region. For example, 0x32 0x02 0x03
                            // 0x07 also yields 3 and 7.
                            if (reader.WireType != global::ProtoBuf.WireType.String) { int field = reader.FieldNumber; do { list.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(field)); }
                            else { var token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { list.Add(reader.ReadInt32()); } global::ProtoBuf.ProtoReader.EndSubItem(token, reader); }
                        }
                        break;
                    case 7:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        // ReadBoolean treats any nonzero varint as true. Since Write omits false,
                        // an absent field 7 leaves result false on a new object.
                        instance.result = reader.ReadBoolean();
                        break;
                    case 8:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.myPosX = reader.ReadInt32();
                        break;
                    case 9:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.myPosY = reader.ReadInt32();
                        break;
                    case 10:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        instance.myPosZ = reader.ReadInt32();
                        break;
                    case 11:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
                        // Field 11 is the last mapped number; anything above it goes to extension
                        // data.
                        instance.seed = reader.ReadInt32();
                        break;
                    default:
                        if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; } 
                        reader.AppendExtensionData(instance);
                        break;
                }
            }
            // Guarantees a non-null result when the message had no fields, for example when every
            // member was zero and the list was empty at write time.
            if (instance == null) { global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg __newInstance = new global::com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg(); global::ProtoBuf.ProtoReader.NoteObject(__newInstance, reader); instance = __newInstance; }
            return instance;
        }

        /// <summary>
        /// Uses the same field numbers as SyncUseSkillLinkClientFirstHurtMsg, except that field 6
        /// is a single int targetId rather than a list. A targetId of 5 and a one-element list {5}
        /// both encode as 0x30 0x05.
        /// </summary>
        private static void Write(global::com.star.light.proto.player.SyncUseSkillLinkMsg instance, global::ProtoBuf.ProtoWriter writer)
        { if (instance.GetType() != typeof(global::com.star.light.proto.player.SyncUseSkillLinkMsg)) ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.SyncUseSkillLinkMsg), instance.GetType());
            int num = instance.pvpId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skillId;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skillDir;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skilltargetP_x;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.skilltargetP_z;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.targetId;
            // targetId is written once, as a plain Variant field 6, and only when nonzero.
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            bool flag = instance.result;
            // As in the list-bearing type, result is emitted only when true, under header byte
            // 0x38.
            if (flag != default(bool)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer); }
            num = instance.myPosX;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.myPosY;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.myPosZ;
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            num = instance.seed;
            // seed is written as field 11 with header 0x58, the same number the other skill
            // message uses.
            if (num != default(int)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(num, writer); }
            // Unknown fields kept on this instance are appended after field 11, in the order they
            // were stored.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}

#pragma warning restore CS0612, CS3021, IDE0079
