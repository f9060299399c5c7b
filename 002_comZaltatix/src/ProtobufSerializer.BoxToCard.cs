/*
 * Hand-written protobuf-net serialization routines for several player message types. Each Read
 * method walks the field headers of one message, fills a new instance or the one passed in, and
 * keeps any unrecognised fields as extension data. Each Write method emits only the fields that
 * differ from their default, then re-emits the stored extension data so unknown fields survive a
 * round trip. Nested and repeated messages are framed by matching StartSubItem/EndSubItem token
 * pairs and delegate to the Read or Write overload for the inner type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.star.light.proto.player;
namespace com.Zaltatix {
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Decodes a BoxMsg from the reader's current message. If value is non-null, fields are
		/// merged into it; otherwise an instance is created the first time any field or the end of
		/// input is reached.
		/// </summary>
		private static com.star.light.proto.player.BoxMsg Read(com.star.light.proto.player.BoxMsg value, ProtoBuf.ProtoReader source) {
			int field;
			// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
			// which ends the loop; each branch consumes exactly one field's payload before
			// continuing.
			while ((field = source.ReadFieldHeader()) > 0) {
				if (field == 1) {
            // Creates the instance lazily and registers it with the reader before its first field
            // is read; the same guard opens every branch. boxId is the only field here read as a
            // 64-bit integer, so it must be written as one too.
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.boxId = source.ReadInt64();
					continue;
				}
				if (field == 2) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.cardPackId = source.ReadInt32();
					continue;
				}
				if (field == 3) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.boxType = source.ReadInt32();
					continue;
				}
				if (field == 4) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.num = source.ReadInt32();
					continue;
				}
				if (field == 5) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.startTime = source.ReadInt32();
					continue;
				}
				if (field == 6) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.starNum = source.ReadInt32();
					continue;
				}
				if (field == 7) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.index = source.ReadInt32();
					continue;
				}
				if (field == 8) {
            // Repeated CardMsg entries are appended to the existing cards list when one is
            // present, so entries read earlier are kept rather than replaced.
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }var tmp = value.cards ?? new List<com.star.light.proto.player.CardMsg>();
                    // Remembers the current field number so the loop below can keep consuming
                    // consecutive entries of this same repeated field without going back through
                    // the outer dispatch.
                    int num = source.FieldNumber;
                    do
                    {
                        // Each card is a length-delimited sub-message; the token from StartSubItem
                        // must be handed to EndSubItem after the inner Read so the reader resumes
                        // right after that entry. The null cast selects the CardMsg overload and
                        // makes it allocate a new card.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        com.star.light.proto.player.CardMsg item = ProtobufSerializer.Read((com.star.light.proto.player.CardMsg)null, source);
                        ProtoReader.EndSubItem(token, source);
                        tmp.Add(item);
                    } while (source.TryReadFieldHeader(num));
					continue;
				}
				if (field == 9) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.isDiamond = source.ReadBoolean();
					continue;
				}
				if (field == 10) {
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }value.rs = source.ReadBoolean();
					continue;
				}
            // Any field number not matched above, such as 11, is stored on the object as extension
            // data instead of being dropped, after making sure the object exists.
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }source.AppendExtensionData(value);
			}
            // A message with no fields, for example an empty sub-item, still yields a fresh
            // default BoxMsg rather than null.
            if (value == null) { value = new com.star.light.proto.player.BoxMsg(); ProtoReader.NoteObject(value, source); }return value;
		}
		/// <summary>
		/// Encodes a BufftsMsg using field numbers 2 to 5; zero-valued fields are skipped entirely,
		/// so a message whose fields are all zero writes only its extension data.
		/// </summary>
		private static void Write(com.star.light.proto.player.BufftsMsg obj, ProtoBuf.ProtoWriter dest) {
			// Only the exact BufftsMsg type is accepted; a derived instance makes
			// ThrowUnexpectedSubtype throw before anything is written.
			if (obj.GetType() != typeof(com.star.light.proto.player.BufftsMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.BufftsMsg), obj.GetType());int tmp45 = obj.bufferId;
			// The header packs the field number and wire type: field 2 with the varint type gives
			// (2 << 3) | 0 = 0x10, followed by the varint value.
			if (tmp45 != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp45, dest); }
			int tmp55 = obj.hpChange;
			if (tmp55 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp55, dest); }
			int tmp65 = obj.count;
			if (tmp65 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp65, dest); }
			int tmp75 = obj.leftTime;
			if (tmp75 != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp75, dest); }
			// Re-emits fields that Read stored as extension data, so they survive a
			// read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Mirrors the Write above: field numbers 2 to 5 are recognised, and any other number,
		/// including 1, goes to extension data.
		/// </summary>
		private static com.star.light.proto.player.BufftsMsg Read(com.star.light.proto.player.BufftsMsg value, ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				if (field == 2) {
            if (value == null) { value = new com.star.light.proto.player.BufftsMsg(); ProtoReader.NoteObject(value, source); }value.bufferId = source.ReadInt32();
					continue;
				}
				if (field == 3) {
            if (value == null) { value = new com.star.light.proto.player.BufftsMsg(); ProtoReader.NoteObject(value, source); }value.hpChange = source.ReadInt32();
					continue;
				}
				if (field == 4) {
            if (value == null) { value = new com.star.light.proto.player.BufftsMsg(); ProtoReader.NoteObject(value, source); }value.count = source.ReadInt32();
					continue;
				}
				if (field == 5) {
            if (value == null) { value = new com.star.light.proto.player.BufftsMsg(); ProtoReader.NoteObject(value, source); }value.leftTime = source.ReadInt32();
					continue;
				}
            // Unknown fields are kept on the BufftsMsg so the Write above can reproduce them.
            if (value == null) { value = new com.star.light.proto.player.BufftsMsg(); ProtoReader.NoteObject(value, source); }source.AppendExtensionData(value);
			}
            if (value == null) { value = new com.star.light.proto.player.BufftsMsg(); ProtoReader.NoteObject(value, source); }return value;
		}
		/// <summary>
		/// Encodes a CampMsg: the repeated pvpEntity list as field 1, the nested player as field 2
		/// and the camp number as field 3.
		/// </summary>
		private static void Write(com.star.light.proto.player.CampMsg obj, ProtoBuf.ProtoWriter dest) {
			if (obj.GetType() != typeof(com.star.light.proto.player.CampMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.CampMsg), obj.GetType());var tmp3 = obj.pvpEntity;
			// Each list entry gets its own header (field 1, length-delimited: (1 << 3) | 2 = 0x0A)
			// and its own sub-item frame; a null list writes nothing for field 1.
			if (tmp3 != null) {foreach (var x in tmp3) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(x, dest); ProtobufSerializer.Write(x, dest); ProtoWriter.EndSubItem(token, dest); }}
			com.star.light.proto.player.PlayerMsg tmp21 = obj.player;
			// The player is written as a nested length-delimited message only when it is non-null;
			// camp follows as a varint with header 0x18 when it is non-zero.
			if (tmp21 != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest);SubItemToken token = ProtoWriter.StartSubItem(tmp21, dest); ProtobufSerializer.Write(tmp21, dest); ProtoWriter.EndSubItem(token, dest); }	int tmp31 = obj.camp;
			if (tmp31 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp31, dest); }
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Decodes a CampMsg, merging into value when one is given.
		/// </summary>
		private static com.star.light.proto.player.CampMsg Read(com.star.light.proto.player.CampMsg value, ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				if (field == 1) {
            // Consecutive field-1 headers are read as SceneEntityMsg entries and appended to the
            // existing pvpEntity list when present.
            if (value == null) { value = new com.star.light.proto.player.CampMsg(); ProtoReader.NoteObject(value, source); }var tmp = value.pvpEntity ?? new List<com.star.light.proto.player.SceneEntityMsg>();
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        com.star.light.proto.player.SceneEntityMsg item = ProtobufSerializer.Read((com.star.light.proto.player.SceneEntityMsg)null, source);
                        ProtoReader.EndSubItem(token, source);
                        tmp.Add(item);
                    } while (source.TryReadFieldHeader(num));
					continue;
				}
				if (field == 2) {
            // The current player is passed into the nested Read, so a second field-2 occurrence
            // merges into the same object instead of starting over. The result is assigned only
            // when non-null, leaving the existing player untouched otherwise.
            if (value == null) { value = new com.star.light.proto.player.CampMsg(); ProtoReader.NoteObject(value, source); }com.star.light.proto.player.CampMsg tmp25 = value;com.star.light.proto.player.PlayerMsg tmp27 = value.player;ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);com.star.light.proto.player.PlayerMsg tmp26 =  ProtobufSerializer.Read(tmp27, source);ProtoReader.EndSubItem(token, source);if (tmp26 != null) {tmp25.player = tmp26;};
					continue;
				}
				if (field == 3) {
            if (value == null) { value = new com.star.light.proto.player.CampMsg(); ProtoReader.NoteObject(value, source); }value.camp = source.ReadInt32();
					continue;
				}
            if (value == null) { value = new com.star.light.proto.player.CampMsg(); ProtoReader.NoteObject(value, source); }source.AppendExtensionData(value);
			}
            if (value == null) { value = new com.star.light.proto.player.CampMsg(); ProtoReader.NoteObject(value, source); }return value;
		}
		/// <summary>
		/// Encodes a CardCmdMsg: scalar command and card fields as varints and the repeated card
		/// list as length-delimited field 2.
		/// </summary>
		private static void Write(com.star.light.proto.player.CardCmdMsg obj, ProtoBuf.ProtoWriter dest) {
			if (obj.GetType() != typeof(com.star.light.proto.player.CardCmdMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.CardCmdMsg), obj.GetType());int tmp35 = obj.cardCmdId;
			if (tmp35 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp35, dest); }
			var tmp44 = obj.card;
			// Each CardMsg in card is framed separately under header 0x12 ((2 << 3) | 2); null
			// collections are skipped.
			if (tmp44 != null) {foreach (var x in tmp44) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(x, dest); ProtobufSerializer.Write(x, dest); ProtoWriter.EndSubItem(token, dest); }}
			int tmp53 = obj.cardId;
			if (tmp53 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp53, dest); }
			int tmp62 = obj.cardNum;
			if (tmp62 != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp62, dest); }
			int tmp71 = obj.cardPos;
			if (tmp71 != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp71, dest); }
			int tmp80 = obj.targetCardId;
			if (tmp80 != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp80, dest); }
			bool tmp85 = obj.resutl;
			// A bool is written only when true: field 7 becomes header (7 << 3) | 0 = 0x38
			// followed by the byte 0x01. A false value writes nothing, and Read then leaves resutl
			// at its existing value.
			if (tmp85) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);ProtoWriter.WriteBoolean(tmp85, dest); }
			int tmp89 = obj.cardlvl;
			if (tmp89 != default(int)) { ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp89, dest); }
			int tmp94 = obj.cardGroup;
			if (tmp94 != default(int)) { ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp94, dest); }
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Decodes a CardCmdMsg using the same field numbers 1 to 9 as the Write above; unknown
		/// fields go to extension data.
		/// </summary>
		private static com.star.light.proto.player.CardCmdMsg Read(com.star.light.proto.player.CardCmdMsg value, ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				if (field == 1) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.cardCmdId = source.ReadInt32();
					continue;
				}
				if (field == 2) {
            // Repeated field 2 entries are read one sub-item at a time and appended to the
            // existing card list when present.
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }var tmp = value.card ?? new List<com.star.light.proto.player.CardMsg>();
                    int num = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        com.star.light.proto.player.CardMsg item = ProtobufSerializer.Read((com.star.light.proto.player.CardMsg)null, source);
                        ProtoReader.EndSubItem(token, source);
                        tmp.Add(item);
                    } while (source.TryReadFieldHeader(num));
					continue;
				}
				if (field == 3) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.cardId = source.ReadInt32();
					continue;
				}
				if (field == 4) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.cardNum = source.ReadInt32();
					continue;
				}
				if (field == 5) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.cardPos = source.ReadInt32();
					continue;
				}
				if (field == 6) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.targetCardId = source.ReadInt32();
					continue;
				}
				if (field == 7) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.resutl = source.ReadBoolean();
					continue;
				}
				if (field == 8) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.cardlvl = source.ReadInt32();
					continue;
				}
				if (field == 9) {
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }value.cardGroup = source.ReadInt32();
					continue;
				}
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }source.AppendExtensionData(value);
			}
            if (value == null) { value = new com.star.light.proto.player.CardCmdMsg(); ProtoReader.NoteObject(value, source); }return value;
		}
		/// <summary>
		/// Encodes a CardMsg; every field except cardPos is a non-zero int written as a varint.
		/// </summary>
		private static void Write(com.star.light.proto.player.CardMsg obj, ProtoBuf.ProtoWriter dest) {
			if (obj.GetType() != typeof(com.star.light.proto.player.CardMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.CardMsg), obj.GetType());int tmp35 = obj.cardId;
			if (tmp35 != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp35, dest); }
			int tmp44 = obj.cardNum;
			if (tmp44 != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp44, dest); }
			int tmp53 = obj.cardLvl;
			if (tmp53 != default(int)) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp53, dest); }
			string tmp62 = obj.cardPos;
			// cardPos is the only string field: null and empty strings are both skipped, so after
			// a round trip an empty cardPos reads back as whatever the new instance's default is.
			if (!string.IsNullOrEmpty(tmp62)) { ProtoWriter.WriteFieldHeader(4, WireType.String, dest);ProtoWriter.WriteString(tmp62, dest); }
			int tmp71 = obj.createTime;
			if (tmp71 != default(int)) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp71, dest); }
			int tmp80 = obj.addNum;
			if (tmp80 != default(int)) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp80, dest); }
			int tmp89 = obj.battleTime;
			if (tmp89 != default(int)) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);ProtoWriter.WriteInt32(tmp89, dest); }
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Decodes a CardMsg; this overload is also what BoxMsg and CardCmdMsg call for each entry
		/// of their card lists.
		/// </summary>
		private static com.star.light.proto.player.CardMsg Read(com.star.light.proto.player.CardMsg value, ProtoBuf.ProtoReader source) {
			int field;
			while ((field = source.ReadFieldHeader()) > 0) {
				if (field == 1) {
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }value.cardId = source.ReadInt32();
					continue;
				}
				if (field == 2) {
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }value.cardNum = source.ReadInt32();
					continue;
				}
				if (field == 3) {
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }value.cardLvl = source.ReadInt32();
					continue;
				}
				if (field == 4) {
            // The string is assigned only when ReadString returns non-null, so cardPos keeps its
            // prior value otherwise.
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }string tmp = source.ReadString(); if (tmp != null) { value.cardPos = tmp; }
					continue;
				}
				if (field == 5) {
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }value.createTime = source.ReadInt32();
					continue;
				}
				if (field == 6) {
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }value.addNum = source.ReadInt32();
					continue;
				}
				if (field == 7) {
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }value.battleTime = source.ReadInt32();
					continue;
				}
            // Unrecognised fields on a card are stored on that card, not on the enclosing message.
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }source.AppendExtensionData(value);
			}
            // A card sub-item with no fields still produces a default CardMsg, so list readers
            // always receive an instance.
            if (value == null) { value = new com.star.light.proto.player.CardMsg(); ProtoReader.NoteObject(value, source); }return value;
		}
	}
}
