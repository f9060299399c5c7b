/*
 * Converts a set of player message classes to and from the protobuf wire format by hand, as part
 * of a TypeModel subclass that has one Write and one Read overload per message type. Each Write
 * checks the exact runtime type and emits every non-zero scalar as a field header plus a varint,
 * in ascending field-number order. Repeated message fields become one length-delimited sub-item
 * per element, and the element is written by the matching Write overload. Each Write then re-emits
 * any unknown fields that were kept earlier. Each Read loops over field headers until the end of
 * the current message, creates the target only when it needs one, and stores each field by its
 * number, so Write and Read must agree on field numbers and wire types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
namespace com.Zaltatix {
    public sealed partial class ProtobufSerializer : TypeModel {
        /// <summary>
        /// Emits the twelve scalar fields of SyncCreatSummonerMsg in ascending field-number order.
        /// A field whose value is 0 is left out entirely, so a message with every field at 0 and no
        /// extension data produces an empty body.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncCreatSummonerMsg obj, global::ProtoBuf.ProtoWriter dest) {
            // Requires an exact type match: an instance of a subclass goes to
            // ThrowUnexpectedSubtype instead of being written as the base type, because only the
            // base type's fields are known here.
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncCreatSummonerMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncCreatSummonerMsg), ((object)obj).GetType());
            int val1 = obj.pvpId;
            // Skipping the default value is what makes 0 and "absent" the same thing on the wire.
            // For example, with pvpId = 0 no bytes are written for field 1, and Read then leaves
            // pvpId at the target's existing value, which is 0 for a new instance.
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Under the protobuf int32 varint rules a small positive value such as 5 takes one
                // byte. A negative value such as -1 is sign-extended to 64 bits and takes ten
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            int val2 = obj.skillId;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            int val3 = obj.soummerIndex;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            int val4 = obj.dir;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            int val5 = obj.posX;
            if (val5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
            }
            int val6 = obj.posY;
            if (val6 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
            }
            int val7 = obj.posZ;
            if (val7 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
            }
            int val8 = obj.leftTime;
            if (val8 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
            }
            int val9 = obj.campId;
            if (val9 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
            }
            // This is the only 64-bit field in this message. Writing it with WriteInt64 has to
            // stay paired with ReadInt64 in Read's case 10.
            long val10 = obj.owerAiId;
            if (val10 != default(long))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val10, dest);
            }
            // This value goes out under wire number 11 and parentPvpId goes out under 12. Take the
            // numbers from the WriteFieldHeader calls rather than from the local variable names;
            // these calls match Read's cases 11 and 12.
            int val12 = obj.level;
            if (val12 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
            }
            int val13 = obj.parentPvpId;
            if (val13 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
            }
            // Writes, after the known fields, the raw unknown fields that Read's default branch
            // kept on this object. Fields this code doesn't recognise therefore survive a
            // read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// A null obj makes Read build a new instance. A non-null obj is merged into: fields
        /// present in the stream overwrite its values and absent fields keep theirs. The same
        /// reference, or the new instance, is returned.
        /// </summary>
        private static com.star.light.proto.player.SyncCreatSummonerMsg Read(com.star.light.proto.player.SyncCreatSummonerMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the current
            // message or sub-item, and 0 ends the loop. Field order in the stream doesn't matter,
            // and if a scalar field appears twice the last value wins.
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                // The instance is created on first need and registered with the reader through
                // NoteObject before any field is stored on it. The same guard repeats in every
                // case because any field may come first.
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.pvpId = source.ReadInt32();
                    break;
                case 2: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.skillId = source.ReadInt32();
                    break;
                case 3: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.soummerIndex = source.ReadInt32();
                    break;
                case 4: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.dir = source.ReadInt32();
                    break;
                case 5: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.posX = source.ReadInt32();
                    break;
                case 6: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.posY = source.ReadInt32();
                    break;
                case 7: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.posZ = source.ReadInt32();
                    break;
                case 8: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.leftTime = source.ReadInt32();
                    break;
                case 9: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.campId = source.ReadInt32();
                    break;
                case 10: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    // Field 10 is read as a 64-bit varint to match WriteInt64 on the writing side.
                    obj.owerAiId = source.ReadInt64();
                    break;
                case 11: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.level = source.ReadInt32();
                    break;
                case 12: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    obj.parentPvpId = source.ReadInt32();
                    break;
                // Any field number without a case ends up here. AppendExtensionData keeps its raw
                // bytes on obj, and the Write overload emits them again at the end.
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // For a zero-length body the loop never runs, so the instance is created here. The
            // caller gets an object with all fields at 0 rather than null.
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncCreatSummonerMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes the single repeated field 1 in unpacked form: each SyncOneDropItemMsg element
        /// gets its own header and length-delimited body.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncDropItemMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncDropItemMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncDropItemMsg), ((object)obj).GetType());
            List<com.star.light.proto.player.SyncOneDropItemMsg> DropItemList = obj.DropItemList;
            // A null list and an empty list both produce no field 1 at all, so the reading side
            // cannot tell the two apart.
            if (DropItemList != null)
            {
                
                {
                    foreach (com.star.light.proto.player.SyncOneDropItemMsg z1 in DropItemList)
                    {
                        // WireType.String is protobuf's length-delimited type. Here it carries an
                        // embedded message, and a header is repeated before every element.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region and EndSubItem closes it
                        // with the token it returned; pairs must nest correctly. For a two-item
                        // list the output is tag 1, length, item bytes, then tag 1, length, item
                        // bytes again.
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(z1, dest);
                        Write(z1, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads SyncDropItemMsg; only field 1 is known and everything else is kept as extension
        /// data.
        /// </summary>
        private static com.star.light.proto.player.SyncDropItemMsg Read(com.star.light.proto.player.SyncDropItemMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncDropItemMsg(), source);
                    // Starts from the list the object already holds, so that field 1 showing up
                    // again later in the stream adds elements rather than replacing earlier ones.
                    List<com.star.light.proto.player.SyncOneDropItemMsg> DropItemList = obj.DropItemList;
                    if(DropItemList == null) DropItemList = new List<com.star.light.proto.player.SyncOneDropItemMsg>();
                    // Keeps the current field number so that the do-while below continues only
                    // while the following headers carry the same number.
                    int fieldNumber = source.FieldNumber;
                    // The outer ReadFieldHeader has already consumed the first element's header,
                    // so the first element is read unconditionally.
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. This makes the nested Read's header loop stop at the element's
                        // end; EndSubItem then restores the outer limit.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing a typed null selects the element overload and gives each element
                        // its own new instance instead of reusing one.
                        com.star.light.proto.player.SyncOneDropItemMsg item = Read((com.star.light.proto.player.SyncOneDropItemMsg)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        DropItemList.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Unknown fields of the outer message are kept here, separately from the fields of
                // the list elements.
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncDropItemMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncDropItemMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes the two int fields of SyncFollowStateMsg, pvpId and targetId, under numbers 1 and
        /// 2, dropping either one when it is 0.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncFollowStateMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncFollowStateMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncFollowStateMsg), ((object)obj).GetType());
            int val1 = obj.pvpId;
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            int val2 = obj.targetId;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            // Unknown fields are appended after the two known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Merges fields 1 and 2 into obj, or into a new instance, and keeps any other field number
        /// as extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncFollowStateMsg Read(com.star.light.proto.player.SyncFollowStateMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncFollowStateMsg(), source);
                    obj.pvpId = source.ReadInt32();
                    break;
                case 2: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncFollowStateMsg(), source);
                    obj.targetId = source.ReadInt32();
                    break;
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncFollowStateMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // An empty body still returns a SyncFollowStateMsg with both ids at 0.
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncFollowStateMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes fields 1 to 4 of SyncHurtMsg as varints, then the repeated bearHurtList under
        /// field 5. This keeps the output in ascending field-number order.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncHurtMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncHurtMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncHurtMsg), ((object)obj).GetType());
            int val1 = obj.hitterpvpId;
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            int val2 = obj.hitGroupIdx;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            int val3 = obj.skillId;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            int val4 = obj.flyId;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            // As with the drop list, null and empty both mean no field 5 is written.
            List<com.star.light.proto.player.SyncBearHurtMsg> bearHurtList = obj.bearHurtList;
            if (bearHurtList != null)
            {
                
                {
                    foreach (com.star.light.proto.player.SyncBearHurtMsg z1 in bearHurtList)
                    {
                        // Each SyncBearHurtMsg element gets its own field-5 header and is
                        // length-delimited by the StartSubItem and EndSubItem pair around its
                        // Write call.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(z1, dest);
                        Write(z1, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads SyncHurtMsg. Scalar cases 1 to 4 overwrite their fields, and case 5 collects
        /// consecutive SyncBearHurtMsg elements.
        /// </summary>
        private static com.star.light.proto.player.SyncHurtMsg Read(com.star.light.proto.player.SyncHurtMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
                    obj.hitterpvpId = source.ReadInt32();
                    break;
                case 2: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
                    obj.hitGroupIdx = source.ReadInt32();
                    break;
                case 3: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
                    obj.skillId = source.ReadInt32();
                    break;
                case 4: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
                    obj.flyId = source.ReadInt32();
                    break;
                case 5: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
                    // Reuses the list already on the object, so field 5 appearing a second time
                    // further on adds to it.
                    List<com.star.light.proto.player.SyncBearHurtMsg> bearHurtList = obj.bearHurtList;
                    if(bearHurtList == null) bearHurtList = new List<com.star.light.proto.player.SyncBearHurtMsg>();
                    // Remembers field 5 so that the do-while stops at the first header with a
                    // different number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read within its own length bound into a new
                        // SyncBearHurtMsg.
                        com.star.light.proto.player.SyncBearHurtMsg item = Read((com.star.light.proto.player.SyncBearHurtMsg)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        bearHurtList.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // Guarantees a non-null SyncHurtMsg even when the body is empty.
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes SyncHurtSkillMsg with fields 1 and 2 as varints and bearHurtList under 5. Numbers
        /// 3 and 4 are not written by this method.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncHurtSkillMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncHurtSkillMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncHurtSkillMsg), ((object)obj).GetType());
            int val1 = obj.hitterPvpId;
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            int val2 = obj.skillId;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            List<com.star.light.proto.player.SyncBearHurtSkillMsg> bearHurtList = obj.bearHurtList;
            if (bearHurtList != null)
            {
                
                {
                    foreach (com.star.light.proto.player.SyncBearHurtSkillMsg z1 in bearHurtList)
                    {
                        // The list uses field number 5 here too, length-delimited per element,
                        // with SyncBearHurtSkillMsg as the element type.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(z1, dest);
                        Write(z1, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Handles only fields 1, 2 and 5. If numbers 3 or 4 arrive, they fall through to the
        /// default branch and are kept as extension data, so Write emits them again.
        /// </summary>
        private static com.star.light.proto.player.SyncHurtSkillMsg Read(com.star.light.proto.player.SyncHurtSkillMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtSkillMsg(), source);
                    obj.hitterPvpId = source.ReadInt32();
                    break;
                case 2: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtSkillMsg(), source);
                    obj.skillId = source.ReadInt32();
                    break;
                case 5: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtSkillMsg(), source);
                    List<com.star.light.proto.player.SyncBearHurtSkillMsg> bearHurtList = obj.bearHurtList;
                    if(bearHurtList == null) bearHurtList = new List<com.star.light.proto.player.SyncBearHurtSkillMsg>();
                    // Remembers field 5 so that only a directly following run of bearHurtList
                    // elements is read in this pass.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A new SyncBearHurtSkillMsg is read for each element within the bounds
                        // set by StartSubItem.
                        com.star.light.proto.player.SyncBearHurtSkillMsg item = Read((com.star.light.proto.player.SyncBearHurtSkillMsg)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        bearHurtList.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtSkillMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // An empty body yields a new instance rather than null.
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncHurtSkillMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes SyncNetSpeedMsg's single field. A netSpeed of 0 leaves only the extension data,
        /// which is often nothing.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncNetSpeedMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncNetSpeedMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncNetSpeedMsg), ((object)obj).GetType());
            int val1 = obj.netSpeed;
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 as an int32. A repeated field 1 overwrites the earlier value, and any
        /// other number is kept as extension data.
        /// </summary>
        private static com.star.light.proto.player.SyncNetSpeedMsg Read(com.star.light.proto.player.SyncNetSpeedMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncNetSpeedMsg(), source);
                    obj.netSpeed = source.ReadInt32();
                    break;
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncNetSpeedMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // A zero-length body still produces a SyncNetSpeedMsg with netSpeed 0.
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncNetSpeedMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes SyncNormalStateMsg's only known field, pvpId, under number 1, omitted when 0.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncNormalStateMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncNormalStateMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncNormalStateMsg), ((object)obj).GetType());
            int val1 = obj.pvpId;
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Same loop shape as the other readers: field 1 sets pvpId, and every other field number
        /// is kept on obj.
        /// </summary>
        private static com.star.light.proto.player.SyncNormalStateMsg Read(com.star.light.proto.player.SyncNormalStateMsg obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch(num) {
                case 1: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncNormalStateMsg(), source);
                    obj.pvpId = source.ReadInt32();
                    break;
                default: if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncNormalStateMsg(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // Ensures an instance is returned when no fields were present.
            if((object)obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new com.star.light.proto.player.SyncNormalStateMsg(), source);
            return obj;
        }

        /// <summary>
        /// Writes one SyncOneDropItemMsg element, with five int fields under numbers 1 to 5, each
        /// omitted when 0. The SyncDropItemMsg writer calls it once per list entry, between its
        /// StartSubItem and EndSubItem calls.
        /// </summary>
        private static void Write(com.star.light.proto.player.SyncOneDropItemMsg obj, global::ProtoBuf.ProtoWriter dest) {
            if(((object)obj).GetType() != typeof(com.star.light.proto.player.SyncOneDropItemMsg)) ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SyncOneDropItemMsg), ((object)obj).GetType());
            int val1 = obj.DropCharPvpId;
            if (val1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            }
            int val2 = obj.pvpId;
            if (val2 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            }
            int val3 = obj.charId;
            if (val3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            // The position uses itemX under 4 and itemZ under 5; this message has no vertical
            // component. With itemX = 0 only field 5 of the pair appears.
            int val4 = obj.itemX;
            if (val4 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            }
            int val5 = obj.itemZ;
            if (val5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
            }
            // This runs inside the element's sub-item, so any unknown fields of the element count
            // toward that element's length prefix and not toward the outer message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
