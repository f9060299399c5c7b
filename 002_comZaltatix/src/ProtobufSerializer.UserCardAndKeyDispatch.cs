/*
 * A protobuf-net TypeModel that reads and writes a fixed set of message types with hand-written
 * code instead of reflection. GetKeyImpl turns a Type into an integer key through the knownTypes
 * lookup. Serialize and Deserialize switch on that key to call the Write or Read overload for the
 * matching type. Each Read loops over field headers, creates the instance when it first needs one,
 * assigns the fields it knows, and keeps unknown fields as extension data. Each Write checks for
 * the exact type, skips fields that are zero, writes a header and value for the rest, and then
 * re-emits the extension data. The key numbering must agree across knownTypes and both switches,
 * from 0 to 94.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

namespace com.Zaltatix
{
	public sealed partial class ProtobufSerializer : TypeModel
	{

		/// <summary>
		/// Merges one UseNivoseSkillCardActionMsg from the reader into instance, or into a new
		/// object when instance is null, and returns it. Fields 1 to 11 map to members. Fields 3
		/// and 11 are 64-bit, field 8 is a boolean, and the rest are 32-bit varints.
		/// </summary>
		private static com.star.light.proto.player.UseNivoseSkillCardActionMsg Read(com.star.light.proto.player.UseNivoseSkillCardActionMsg instance, ProtoReader reader)
		{
			// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
			// Any positive value is a field number to handle.
			while (reader.ReadFieldHeader() > 0)
			{
				// FieldNumber holds the number from the header just read, so the switch picks the
				// branch that knows how to decode that field's payload.
				switch (reader.FieldNumber)
				{
					// Field numbers with no case are not dropped. They are appended to the
					// instance's extension data, so a later Write of the same object re-emits
					// them.
					default:
					{
						// Every branch repeats this lazy creation, because the first field seen
						// can be any number. Without it, the assignment below would dereference
						// null when the caller passed no instance.
						if (instance == null)
						{
							// NoteObject registers the newly created object with the reader, which
							// protobuf-net uses for its object reference tracking. It is called
							// once per created instance, right after construction.
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						reader.AppendExtensionData(instance);
						break;
					}
					case 1:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// If field 1 appears twice in the stream, each read overwrites the
						// previous value, so the last occurrence wins.
						instance.cardId = reader.ReadInt32();
						break;
					}
					case 2:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// campId is read as a varint Int32, matching how the writer side encodes
						// int fields.
						instance.campId = reader.ReadInt32();
						break;
					}
					case 3:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// userId is read with ReadInt64, so the full 64-bit range survives.
						// Reading it with ReadInt32 would fail or truncate for large ids.
						instance.userId = reader.ReadInt64();
						break;
					}
					case 4:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						instance.cardLv = reader.ReadInt32();
						break;
					}
					case 5:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// Here x, y and z are Int32 varints. In UserCardMsg, fields with the same
						// names are floats on the Fixed32 wire type, so the two message types are
						// not interchangeable.
						instance.x = reader.ReadInt32();
						break;
					}
					case 6:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						instance.y = reader.ReadInt32();
						break;
					}
					case 7:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						instance.z = reader.ReadInt32();
						break;
					}
					case 8:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// result is decoded from a varint as a boolean. A value of 0 gives false
						// and 1 gives true.
						instance.result = reader.ReadBoolean();
						break;
					}
					case 9:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// NivoseSkillEnergyCount is a plain Int32 varint on field 9.
						instance.NivoseSkillEnergyCount = reader.ReadInt32();
						break;
					}
					case 10:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// pvpId is field 10 here but field 7 in UserCardMsg, so field numbers
						// cannot be copied between the two types.
						instance.pvpId = reader.ReadInt32();
						break;
					}
					case 11:
					{
						if (instance == null)
						{
							ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
						}
						// owerAiId is the final known field, 11, read as a 64-bit varint.
						instance.owerAiId = reader.ReadInt64();
						break;
					}
				}
			}
			// A message with no fields at all leaves instance null after the loop. An empty object
			// is created here so the caller never receives null from Read.
			if (instance == null)
			{
				ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UseNivoseSkillCardActionMsg(), reader);
			}
			return instance;
		}

		/// <summary>
		/// Writes a UserCardMsg in field order 1 to 8, followed by any preserved extension data.
		/// The numbering and wire types must mirror the UserCardMsg Read below.
		/// </summary>
		private static void Write(com.star.light.proto.player.UserCardMsg instance, ProtoWriter writer)
		{
			// The runtime type is compared for exact equality. A subclass instance throws instead
			// of being written with only the base fields.
			Type type = instance.GetType();
			if (type != typeof(com.star.light.proto.player.UserCardMsg))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.UserCardMsg), type);
			}

			// Fields equal to zero are omitted, and Read leaves them at their default of 0. For
			// example, x = 0 produces no bytes. -0.0f also compares equal to 0, so it is omitted
			// and read back as +0. NaN is not equal to 0, so NaN is written.
			float num = instance.x;
			if (num != 0)
			{
				// Fixed32 puts the float on the wire as exactly 4 bytes. The reader must use
				// ReadSingle for fields 1 to 6.
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(num, writer);
			}

			float num2 = instance.y;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(num2, writer);
			}

			float num3 = instance.z;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(num3, writer);
			}

			// The rotation fields 4 to 6 follow the same zero-skip and Fixed32 rule as the
			// position fields 1 to 3.
			float num4 = instance.rotateX;
			if (num4 != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(num4, writer);
			}

			float num5 = instance.rotateY;
			if (num5 != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(num5, writer);
			}

			float num6 = instance.rotateZ;
			if (num6 != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
				ProtoWriter.WriteSingle(num6, writer);
			}


			// pvpId uses the Variant wire type, so small positive values take a single byte. For
			// example, 5 is written as one byte after the header.
			int num7 = instance.pvpId;
			if (num7 != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num7, writer);
			}
			// owerAiId is written as an Int64 varint. A negative value always takes 10 bytes,
			// while a zero value is skipped entirely.
			long num8 = instance.owerAiId;
			if (num8 != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt64(num8, writer);
			}
			// Extension data is appended after all known fields. Unknown fields collected by
			// Read's default branch therefore round-trip unchanged.
			ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Mirrors the UserCardMsg Write: fields 1 to 6 are floats, 7 is an Int32, 8 is an Int64,
		/// and anything else becomes extension data. The method returns a non-null instance even
		/// for an empty message.
		/// </summary>
		private static com.star.light.proto.player.UserCardMsg Read(com.star.light.proto.player.UserCardMsg instance, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
					// Unknown field numbers are kept as extension data rather than skipped, for
					// the same round-trip reason as in the other Read.
					default:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							reader.AppendExtensionData(instance);
							break;
						}
					case 1:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							// ReadSingle expects the 4-byte Fixed32 payload that Write emits for
							// field 1.
							instance.x = reader.ReadSingle();
							break;
						}
					case 2:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							instance.y = reader.ReadSingle();
							break;
						}
					case 3:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							instance.z = reader.ReadSingle();
							break;
						}
					case 4:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							// rotateX on field 4 is decoded the same way as the position floats.
							instance.rotateX = reader.ReadSingle();
							break;
						}
					case 5:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							instance.rotateY = reader.ReadSingle();
							break;
						}
					case 6:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							instance.rotateZ = reader.ReadSingle();
							break;
						}
					case 7:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							// Field 7 is a varint Int32, matching the WireType.Variant header
							// written by Write.
							instance.pvpId = reader.ReadInt32();
							break;
						}
					case 8:
						{
							if (instance == null)
							{
								ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
							}
							// Field 8 is read as 64 bits, so ids beyond the Int32 range are kept
							// intact.
							instance.owerAiId = reader.ReadInt64();
							break;
						}
				}
			}
			// Covers a zero-length message, which yields an empty UserCardMsg rather than null.
			if (instance == null)
			{
				ProtoBuf.ProtoReader.NoteObject(instance = new com.star.light.proto.player.UserCardMsg(), reader);
			}
			return instance;
		}

		/// <summary>
		/// Looks the type up in knownTypes and returns its integer key, or -1 when the type is
		/// absent. The returned key is what Serialize and Deserialize later switch on. For example,
		/// UserCardMsg must map to 94 to reach its Write and Read.
		/// </summary>
		protected override int GetKeyImpl(Type type)
		{
			int num;
			// TryGetValue avoids an exception for unregistered types and fills num only when the
			// type is found.
			if (knownTypes.TryGetValue(type, out num))
			{
				return num;
			}
			return -1;
		}

		/// <summary>
		/// Dispatches to the typed Write for the key. The cast in each case throws
		/// InvalidCastException if value is not of the type registered for that key.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoWriter writer)
		{
			switch (key)
			{
				// An unrecognised key writes nothing and returns quietly.
				default:
					return;
				case 0:
					Write((com.star.light.proto.player.AttributeInfoMsg)value, writer);
					return;
				case 1:
					Write((com.star.light.proto.player.BattleConnectResultMsg)value, writer);
					return;
				case 2:
					Write((com.star.light.proto.player.BeastCommonCmdMsg)value, writer);
					return;
				case 3:
					Write((com.star.light.proto.player.BeastModuleeMsg)value, writer);
					return;
				case 4:
					Write((com.star.light.proto.player.BeastMsg)value, writer);
					return;
				case 5:
					Write((com.star.light.proto.player.BeastResourceMsg)value, writer);
					return;
				case 6:
					Write((com.star.light.proto.player.BoxListMsg)value, writer);
					return;
				case 7:
					Write((com.star.light.proto.player.BoxMsg)value, writer);
					return;
				case 8:
					Write((com.star.light.proto.player.BufftsMsg)value, writer);
					return;
				case 9:
					Write((com.star.light.proto.player.CampMsg)value, writer);
					return;
				case 10:
					Write((com.star.light.proto.player.CardCmdMsg)value, writer);
					return;
				case 11:
					Write((com.star.light.proto.player.CardMsg)value, writer);
					return;
				case 12:
					Write((com.star.light.proto.player.ChatInfoMsg)value, writer);
					return;
				case 13:
					// Key 13 is the ChatType enum nested in ChatInfoMsg, so the cast here unboxes
					// a value type rather than converting a reference.
					Write((com.star.light.proto.player.ChatInfoMsg.ChatType)value, writer);
					return;
				case 14:
					Write((com.star.light.proto.player.ChatInfosMsg)value, writer);
					return;
				case 15:
					Write((com.star.light.proto.player.CreateGuildMsg)value, writer);
					return;
				case 16:
					Write((com.star.light.proto.player.CrossActionMsg)value, writer);
					return;
				case 17:
					Write((com.star.light.proto.player.FacebookMsg)value, writer);
					return;
				case 18:
					Write((com.star.light.proto.player.GetAllGuildMsg)value, writer);
					return;
				case 19:
					Write((com.star.light.proto.player.GuildAndMemberMsg)value, writer);
					return;
				case 20:
					Write((com.star.light.proto.player.GuildApplyMsg)value, writer);
					return;
				case 21:
					Write((com.star.light.proto.player.GuildChallegeMsg)value, writer);
					return;
				case 22:
					Write((com.star.light.proto.player.GuildCommonMsg)value, writer);
					return;
				case 23:
					Write((com.star.light.proto.player.GuildDenoteMsg)value, writer);
					return;
				case 24:
					Write((com.star.light.proto.player.GuildMemberMsg)value, writer);
					return;
				case 25:
					Write((com.star.light.proto.player.GuildMsg)value, writer);
					return;
				case 26:
					Write((com.star.light.proto.player.HeroMsg)value, writer);
					return;
				case 27:
					Write((com.star.light.proto.player.ItemInfoMsg)value, writer);
					return;
				case 28:
					Write((com.star.light.proto.player.ItemMovedListMsg)value, writer);
					return;
				case 29:
					Write((com.star.light.proto.player.ItemMoveUpdateMsg)value, writer);
					return;
				case 30:
					Write((com.star.light.proto.player.LanguageMsg)value, writer);
					return;
				case 31:
					Write((com.star.light.proto.player.LoadMsg)value, writer);
					return;
				case 32:
					Write((com.star.light.proto.player.LoginReqMsg)value, writer);
					return;
				case 33:
					Write((com.star.light.proto.player.MailCommonMsg)value, writer);
					return;
				case 34:
					Write((com.star.light.proto.player.MailInfoListMsg)value, writer);
					return;
				case 35:
					Write((com.star.light.proto.player.MailInfoMsg)value, writer);
					return;
				case 36:
					Write((com.star.light.proto.player.NewbeeJoinPvpdMsg)value, writer);
					return;
				case 37:
					Write((com.star.light.proto.player.NoticeMsg)value, writer);
					return;
				case 38:
					Write((com.star.light.proto.player.PlayerCheckMsg)value, writer);
					return;
				case 39:
					Write((com.star.light.proto.player.PlayerDetailMsg)value, writer);
					return;
				case 40:
					Write((com.star.light.proto.player.PlayerMsg)value, writer);
					return;
				case 41:
					Write((com.star.light.proto.player.PropertyMsg)value, writer);
					return;
				case 42:
					Write((com.star.light.proto.player.PropOperatorMsg)value, writer);
					return;
				case 43:
					Write((com.star.light.proto.player.PvpOverMsg)value, writer);
					return;
				case 44:
					Write((com.star.light.proto.player.PvpRewardMsg)value, writer);
					return;
				case 45:
					Write((com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg)value, writer);
					return;
				case 46:
					Write((com.star.light.proto.player.SceneEntityMsg)value, writer);
					return;
				case 47:
					Write((com.star.light.proto.player.SceneMsg)value, writer);
					return;
				case 48:
					Write((com.star.light.proto.player.SetGuildMsg)value, writer);
					return;
				case 49:
					Write((com.star.light.proto.player.ShopCardListMsg)value, writer);
					return;
				case 50:
					Write((com.star.light.proto.player.ShopCardMsg)value, writer);
					return;
				case 51:
					Write((com.star.light.proto.player.SkillInfoMsg)value, writer);
					return;
				case 52:
					Write((com.star.light.proto.player.SkillLvUpMsg)value, writer);
					return;
				case 53:
					Write((com.star.light.proto.player.SkillMsg)value, writer);
					return;
				case 54:
					Write((com.star.light.proto.player.SkillTalentAttributeInfoMsg)value, writer);
					return;
				case 55:
					Write((com.star.light.proto.player.SkillTalentAttributeListMsg)value, writer);
					return;
				case 56:
					Write((com.star.light.proto.player.SkillTalentCommonMsg)value, writer);
					return;
				case 57:
					Write((com.star.light.proto.player.SkillTalentInfoMsg)value, writer);
					return;
				case 58:
					Write((com.star.light.proto.player.SkillTalentListMsg)value, writer);
					return;
				case 59:
					Write((com.star.light.proto.player.SkillUnlockMsg)value, writer);
					return;
				case 60:
					Write((com.star.light.proto.player.SpiritBufftMsg)value, writer);
					return;
				case 61:
					Write((com.star.light.proto.player.SynBattleTimeMsg)value, writer);
					return;
				case 62:
					Write((com.star.light.proto.player.SyncBattleBuffMsg)value, writer);
					return;
				case 63:
					Write((com.star.light.proto.player.SyncBattleCurrentInfoMsg)value, writer);
					return;
				case 64:
					Write((com.star.light.proto.player.SyncBearHurtMsg)value, writer);
					return;
				case 65:
					Write((com.star.light.proto.player.SyncBearHurtSkillMsg)value, writer);
					return;
				case 66:
					Write((com.star.light.proto.player.SyncChangeAIMsg)value, writer);
					return;
				case 67:
					Write((com.star.light.proto.player.SyncChangeCharSynCtrlMsg)value, writer);
					return;
				case 68:
					Write((com.star.light.proto.player.SyncCharBuffListMsg)value, writer);
					return;
				case 69:
					Write((com.star.light.proto.player.SyncCharInfoMsg)value, writer);
					return;
				case 70:
					Write((com.star.light.proto.player.SyncCharKillMsg)value, writer);
					return;
				case 71:
					Write((com.star.light.proto.player.SyncClientFirstHurtHPListMsg)value, writer);
					return;
				case 72:
					Write((com.star.light.proto.player.SyncClientFirstHurtHPMsg)value, writer);
					return;
				case 73:
					Write((com.star.light.proto.player.SyncCreatBuffMsg)value, writer);
					return;
				case 74:
					Write((com.star.light.proto.player.SyncCreatSummonerMsg)value, writer);
					return;
				case 75:
					Write((com.star.light.proto.player.SyncDropItemMsg)value, writer);
					return;
				case 76:
					Write((com.star.light.proto.player.SyncFollowStateMsg)value, writer);
					return;
				case 77:
					Write((com.star.light.proto.player.SyncHurtMsg)value, writer);
					return;
				case 78:
					Write((com.star.light.proto.player.SyncHurtSkillMsg)value, writer);
					return;
				case 79:
					Write((com.star.light.proto.player.SyncNetSpeedMsg)value, writer);
					return;
				case 80:
					Write((com.star.light.proto.player.SyncNormalStateMsg)value, writer);
					return;
				case 81:
					Write((com.star.light.proto.player.SyncOneDropItemMsg)value, writer);
					return;
				case 82:
					Write((com.star.light.proto.player.SyncOneHitDataMsg)value, writer);
					return;
				case 83:
					Write((com.star.light.proto.player.SyncPositionMsg)value, writer);
					return;
				case 84:
					Write((com.star.light.proto.player.SyncRestoreMsg)value, writer);
					return;
				case 85:
					Write((com.star.light.proto.player.SyncSkillSoulMsg)value, writer);
					return;
				case 86:
					Write((com.star.light.proto.player.SyncSkillSpiritRemoveMsg)value, writer);
					return;
				case 87:
					Write((com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg)value, writer);
					return;
				case 88:
					Write((com.star.light.proto.player.SyncUseSkillLinkMsg)value, writer);
					return;
				case 89:
					Write((com.star.light.proto.player.SyncWhoGetDropItemMsg)value, writer);
					return;
				case 90:
					Write((com.star.light.proto.player.TOLAccelerateMsg)value, writer);
					return;
				case 91:
					Write((com.star.light.proto.player.TolCommonMsg)value, writer);
					return;
				case 92:
					Write((com.star.light.proto.player.UseCardActionMsg)value, writer);
					return;
				case 93:
					// Key 93 routes to the UseNivoseSkillCardActionMsg Write, whose reading
					// counterpart appears earlier in this class.
					Write((com.star.light.proto.player.UseNivoseSkillCardActionMsg)value, writer);
					return;
				case 94:
					// Key 94 is the last case, UserCardMsg. Adding a type needs a new knownTypes
					// entry plus a matching case here and in Deserialize.
					Write((com.star.light.proto.player.UserCardMsg)value, writer);
					return;


			}
		}

		/// <summary>
		/// Dispatches to the typed Read for the key. value is either null, meaning create a new
		/// object, or an existing instance to merge fields into. The method returns whatever Read
		/// produced.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source)
		{
			switch (key)
			{
				// An unrecognised key returns null without consuming anything from source.
				default:
					return null;
				case 0:
					// Passing a null value through the reference cast is allowed, and that Read
					// then creates the object itself.
					return Read((com.star.light.proto.player.AttributeInfoMsg)value, source);
				case 1:
					return Read((com.star.light.proto.player.BattleConnectResultMsg)value, source);
				case 2:
					return Read((com.star.light.proto.player.BeastCommonCmdMsg)value, source);
				case 3:
					return Read((com.star.light.proto.player.BeastModuleeMsg)value, source);
				case 4:
					return Read((com.star.light.proto.player.BeastMsg)value, source);
				case 5:
					return Read((com.star.light.proto.player.BeastResourceMsg)value, source);
				case 6:
					return Read((com.star.light.proto.player.BoxListMsg)value, source);
				case 7:
					return Read((com.star.light.proto.player.BoxMsg)value, source);
				case 8:
					return Read((com.star.light.proto.player.BufftsMsg)value, source);
				case 9:
					return Read((com.star.light.proto.player.CampMsg)value, source);
				case 10:
					return Read((com.star.light.proto.player.CardCmdMsg)value, source);
				case 11:
					return Read((com.star.light.proto.player.CardMsg)value, source);
				case 12:
					return Read((com.star.light.proto.player.ChatInfoMsg)value, source);
				case 13:
					// Key 13 is an enum, and unboxing a null value to a value type throws
					// NullReferenceException. ReadChatType handles null separately instead of
					// using a direct cast.
					return ReadChatType(value, source);
				case 14:
					return Read((com.star.light.proto.player.ChatInfosMsg)value, source);
				case 15:
					return Read((com.star.light.proto.player.CreateGuildMsg)value, source);
				case 16:
					return Read((com.star.light.proto.player.CrossActionMsg)value, source);
				case 17:
					return Read((com.star.light.proto.player.FacebookMsg)value, source);
				case 18:
					return Read((com.star.light.proto.player.GetAllGuildMsg)value, source);
				case 19:
					return Read((com.star.light.proto.player.GuildAndMemberMsg)value, source);
				case 20:
					return Read((com.star.light.proto.player.GuildApplyMsg)value, source);
				case 21:
					return Read((com.star.light.proto.player.GuildChallegeMsg)value, source);
				case 22:
					return Read((com.star.light.proto.player.GuildCommonMsg)value, source);
				case 23:
					return Read((com.star.light.proto.player.GuildDenoteMsg)value, source);
				case 24:
					return Read((com.star.light.proto.player.GuildMemberMsg)value, source);
				case 25:
					return Read((com.star.light.proto.player.GuildMsg)value, source);
				case 26:
					return Read((com.star.light.proto.player.HeroMsg)value, source);
				case 27:
					return Read((com.star.light.proto.player.ItemInfoMsg)value, source);
				case 28:
					return Read((com.star.light.proto.player.ItemMovedListMsg)value, source);
				case 29:
					return Read((com.star.light.proto.player.ItemMoveUpdateMsg)value, source);
				case 30:
					return Read((com.star.light.proto.player.LanguageMsg)value, source);
				case 31:
					return Read((com.star.light.proto.player.LoadMsg)value, source);
				case 32:
					return Read((com.star.light.proto.player.LoginReqMsg)value, source);
				case 33:
					return Read((com.star.light.proto.player.MailCommonMsg)value, source);
				case 34:
					return Read((com.star.light.proto.player.MailInfoListMsg)value, source);
				case 35:
					return Read((com.star.light.proto.player.MailInfoMsg)value, source);
				case 36:
					return Read((com.star.light.proto.player.NewbeeJoinPvpdMsg)value, source);
				case 37:
					return Read((com.star.light.proto.player.NoticeMsg)value, source);
				case 38:
					return Read((com.star.light.proto.player.PlayerCheckMsg)value, source);
				case 39:
					return Read((com.star.light.proto.player.PlayerDetailMsg)value, source);
				case 40:
					return Read((com.star.light.proto.player.PlayerMsg)value, source);
				case 41:
					return Read((com.star.light.proto.player.PropertyMsg)value, source);
				case 42:
					return Read((com.star.light.proto.player.PropOperatorMsg)value, source);
				case 43:
					return Read((com.star.light.proto.player.PvpOverMsg)value, source);
				case 44:
					return Read((com.star.light.proto.player.PvpRewardMsg)value, source);
				case 45:
					return Read((com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg)value, source);
				case 46:
					return Read((com.star.light.proto.player.SceneEntityMsg)value, source);
				case 47:
					return Read((com.star.light.proto.player.SceneMsg)value, source);
				case 48:
					return Read((com.star.light.proto.player.SetGuildMsg)value, source);
				case 49:
					return Read((com.star.light.proto.player.ShopCardListMsg)value, source);
				case 50:
					return Read((com.star.light.proto.player.ShopCardMsg)value, source);
				case 51:
					return Read((com.star.light.proto.player.SkillInfoMsg)value, source);
				case 52:
					return Read((com.star.light.proto.player.SkillLvUpMsg)value, source);
				case 53:
					return Read((com.star.light.proto.player.SkillMsg)value, source);
				case 54:
					return Read((com.star.light.proto.player.SkillTalentAttributeInfoMsg)value, source);
				case 55:
					return Read((com.star.light.proto.player.SkillTalentAttributeListMsg)value, source);
				case 56:
					return Read((com.star.light.proto.player.SkillTalentCommonMsg)value, source);
				case 57:
					return Read((com.star.light.proto.player.SkillTalentInfoMsg)value, source);
				case 58:
					return Read((com.star.light.proto.player.SkillTalentListMsg)value, source);
				case 59:
					return Read((com.star.light.proto.player.SkillUnlockMsg)value, source);
				case 60:
					return Read((com.star.light.proto.player.SpiritBufftMsg)value, source);
				case 61:
					return Read((com.star.light.proto.player.SynBattleTimeMsg)value, source);
				case 62:
					return Read((com.star.light.proto.player.SyncBattleBuffMsg)value, source);
				case 63:
					return Read((com.star.light.proto.player.SyncBattleCurrentInfoMsg)value, source);
				case 64:
					return Read((com.star.light.proto.player.SyncBearHurtMsg)value, source);
				case 65:
					return Read((com.star.light.proto.player.SyncBearHurtSkillMsg)value, source);
				case 66:
					return Read((com.star.light.proto.player.SyncChangeAIMsg)value, source);
				case 67:
					return Read((com.star.light.proto.player.SyncChangeCharSynCtrlMsg)value, source);
				case 68:
					return Read((com.star.light.proto.player.SyncCharBuffListMsg)value, source);
				case 69:
					return Read((com.star.light.proto.player.SyncCharInfoMsg)value, source);
				case 70:
					return Read((com.star.light.proto.player.SyncCharKillMsg)value, source);
				case 71:
					return Read((com.star.light.proto.player.SyncClientFirstHurtHPListMsg)value, source);
				case 72:
					return Read((com.star.light.proto.player.SyncClientFirstHurtHPMsg)value, source);
				case 73:
					return Read((com.star.light.proto.player.SyncCreatBuffMsg)value, source);
				case 74:
					return Read((com.star.light.proto.player.SyncCreatSummonerMsg)value, source);
				case 75:
					return Read((com.star.light.proto.player.SyncDropItemMsg)value, source);
				case 76:
					return Read((com.star.light.proto.player.SyncFollowStateMsg)value, source);
				case 77:
					return Read((com.star.light.proto.player.SyncHurtMsg)value, source);
				case 78:
					return Read((com.star.light.proto.player.SyncHurtSkillMsg)value, source);
				case 79:
					return Read((com.star.light.proto.player.SyncNetSpeedMsg)value, source);
				case 80:
					return Read((com.star.light.proto.player.SyncNormalStateMsg)value, source);
				case 81:
					return Read((com.star.light.proto.player.SyncOneDropItemMsg)value, source);
				case 82:
					return Read((com.star.light.proto.player.SyncOneHitDataMsg)value, source);
				case 83:
					return Read((com.star.light.proto.player.SyncPositionMsg)value, source);
				case 84:
					return Read((com.star.light.proto.player.SyncRestoreMsg)value, source);
				case 85:
					return Read((com.star.light.proto.player.SyncSkillSoulMsg)value, source);
				case 86:
					return Read((com.star.light.proto.player.SyncSkillSpiritRemoveMsg)value, source);
				case 87:
					return Read((com.star.light.proto.player.SyncUseSkillLinkClientFirstHurtMsg)value, source);
				case 88:
					return Read((com.star.light.proto.player.SyncUseSkillLinkMsg)value, source);
				case 89:
					return Read((com.star.light.proto.player.SyncWhoGetDropItemMsg)value, source);
				case 90:
					return Read((com.star.light.proto.player.TOLAccelerateMsg)value, source);
				case 91:
					return Read((com.star.light.proto.player.TolCommonMsg)value, source);
				case 92:
					return Read((com.star.light.proto.player.UseCardActionMsg)value, source);
				case 93:
					return Read((com.star.light.proto.player.UseNivoseSkillCardActionMsg)value, source);
				case 94:
					// Returns the UserCardMsg that its Read either merged into or created fresh.
					return Read((com.star.light.proto.player.UserCardMsg)value, source);
			}
		}

		/// <summary>
		/// Supplies the starting ChatType for the enum Read. It uses the boxed value when one is
		/// given and otherwise the enum's zero value.
		/// </summary>
		internal static object ReadChatType(object value, ProtoReader source)
        {
			if (value != null)
			{
				// Unboxing is valid here because value is known to be non-null.
				return Read((com.star.light.proto.player.ChatInfoMsg.ChatType)value, source);
			}
			// default(ChatType) is the enum's zero value, so a null input is read as though the
			// starting value were 0.
			return Read(default(com.star.light.proto.player.ChatInfoMsg.ChatType), source);
		}

	}
}
