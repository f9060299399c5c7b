/*
 * Converts a set of game message types to and from protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a static Write that emits only its non-default
 * fields, in ascending field-number order, then re-emits any stored unknown fields. Each type's
 * Read loops over field headers and creates the object on first use, so an empty input still
 * returns a new instance. Nested messages and lists are written as one length-delimited sub-item
 * per element, and overload resolution on the element type picks the matching Write or Read for
 * each one.
 */
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;

namespace com.Zaltatix 
{
	public sealed partial class ProtobufSerializer : TypeModel
	{ 
	
		/// <summary>
		/// Writes a SceneEntityMsg as six optional varint fields (1–6), each written only when it
		/// differs from its zero or false default. So an entity with id 0 sends no field 1, and
		/// Read leaves id at the value a new object starts with.
		/// </summary>
		static void Write(com.star.light.proto.player.SceneEntityMsg instance, ProtoWriter dest)
		{
			// Exact type match is required: a subclass would lose any extra state, because only
			// these six fields are written, so protobuf-net throws instead.
			if(instance.GetType() != typeof(com.star.light.proto.player.SceneEntityMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SceneEntityMsg), instance.GetType());
			int num0;
			// The local num0 is reused for each int field; every field follows the same pattern of
			// assigning, testing against 0, then writing the header (field number, wire type 0 =
			// varint) and the value.
			if((num0 = instance.id)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.charid)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.nodeId)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			long num1;
			// owerId is a 64-bit field and goes through WriteInt64; a value of 0L is skipped like
			// the int fields.
			if((num1 = instance.owerId)!=(long)0L)
			{
				ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt64(num1, dest);
			}
			if((num0 = instance.camp)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			// The flag is emitted only when true, and the value written is the constant true. A
			// false flag is absent on the wire and reads back as false.
			if(instance.rs)
			{
				bool flag0;
				ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteBoolean(flag0 = true, dest);
			}
			// Unknown fields kept from an earlier Read are appended after the known ones, so data
			// from a newer schema round-trips instead of being dropped.
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Fills the given instance, or a new one when instance is null. Known tags 1–6 set fields,
		/// and any other tag is stored as extension data; a repeated tag simply overwrites the
		/// earlier value.
		/// </summary>
		static com.star.light.proto.player.SceneEntityMsg Read(com.star.light.proto.player.SceneEntityMsg instance, ProtoReader source)
		{
			int tag;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; a positive result is the field number.
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						// Each case creates the object lazily and registers it with the reader via
						// NoteObject before any field is assigned; this check is repeated in every
						// branch because any tag may come first.
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						instance.id = (int) source.ReadInt32();
						break;
					case (int)2:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						instance.charid = (int) source.ReadInt32();
						break;
					case (int)3:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						instance.nodeId = (int) source.ReadInt32();
						break;
					case (int)4:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						instance.owerId = (long) source.ReadInt64();
						break;
					case (int)5:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						instance.camp = (int) source.ReadInt32();
						break;
					case (int)6:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						instance.rs = (bool) source.ReadBoolean();
						break;
					// Tags this code does not know are handed to AppendExtensionData, which keeps
					// them on the instance so the matching Write can re-emit them.
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			// Reached when the input had no fields at all: the caller still gets a registered,
			// default-valued object, never null.
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneEntityMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes SceneMsg: the camp list goes first as field 1, then the two int fields. A null or
		/// empty list writes nothing for field 1.
		/// </summary>
		static void Write(com.star.light.proto.player.SceneMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.SceneMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SceneMsg), instance.GetType());
			List<com.star.light.proto.player.CampMsg> propVal;
			if((propVal = instance.camp) != null)
			{
				List<com.star.light.proto.player.CampMsg> list = propVal;
				foreach(var newTypeArg in list)
				{
					// Each list element gets its own field-1 header with wire type 2
					// (length-delimited), so a list of three camps produces three separate field-1
					// entries rather than one packed block.
					ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
					// The token from StartSubItem must be handed to EndSubItem after the nested
					// Write, so that the element's content is closed as one length-delimited
					// block; the Start, Write, End order has to be kept.
					SubItemToken token = ProtoWriter.StartSubItem(newTypeArg, dest);
					Write(newTypeArg, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			int num0;
			// sceneId and newbeeType are skipped when 0.
			if((num0 = instance.sceneId)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.newbeeType)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Reads SceneMsg; camp elements are read as nested sub-items and added to a list, while
		/// the scalar fields overwrite on each occurrence.
		/// </summary>
		static com.star.light.proto.player.SceneMsg Read(com.star.light.proto.player.SceneMsg instance, ProtoReader source)
		{
			int tag;
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneMsg(), source);
						List<com.star.light.proto.player.CampMsg> newList4 = instance.camp;
						if(newList4 == null) 
							newList4 = new List<com.star.light.proto.player.CampMsg>();
						// The current field number is saved so that TryReadFieldHeader can keep
						// consuming consecutive field-1 headers in this same case. For example,
						// three adjacent camp entries are read in one pass; a field-1 entry
						// appearing later returns to the outer loop and lands here again.
						int field = source.FieldNumber;
						do
						{
							List<com.star.light.proto.player.CampMsg> list = newList4;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// Passing default (null) makes the CampMsg Read overload create a new
							// object for each element, so elements never share an instance.
							var obj = Read(default(com.star.light.proto.player.CampMsg), source);
							ProtoReader.EndSubItem(token, source);
							list.Add(obj);
						} while(source.TryReadFieldHeader(field));
						break;
					case (int)2:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneMsg(), source);
						instance.sceneId = (int) source.ReadInt32();
						break;
					case (int)3:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneMsg(), source);
						instance.newbeeType = (int) source.ReadInt32();
						break;
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.SceneMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes SetGuildMsg. Unlike the other messages, joinType and needRewarcCup treat -1 as
		/// their default, so the value 0 is written and only -1 is omitted.
		/// </summary>
		static void Write(com.star.light.proto.player.SetGuildMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.SetGuildMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SetGuildMsg), instance.GetType());
			int num0;
			if((num0 = instance.icron)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			string propVal;
			// The string is written only when it is neither null nor empty, so "" and null look
			// the same on the wire.
			if((propVal = instance.describe) != null && propVal != "")
			{
				// Wire type 2 is length-delimited; WriteString writes the string's encoded bytes
				// with a length prefix.
				ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)2, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
			// Example: joinType 0 emits the field-3 header followed by varint 0, while joinType -1
			// emits nothing. An absent field 3 leaves joinType at whatever a new SetGuildMsg
			// starts with.
			if((num0 = instance.joinType)!=(int)-1)
			{
				ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.needRewarcCup)!=(int)-1)
			{
				ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Reads SetGuildMsg with the same lazy-creation loop; the -1 defaults in Write are not
		/// applied here.
		/// </summary>
		static com.star.light.proto.player.SetGuildMsg Read(com.star.light.proto.player.SetGuildMsg instance, ProtoReader source)
		{
			int tag;
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SetGuildMsg(), source);
						instance.icron = (int) source.ReadInt32();
						break;
					case (int)2:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SetGuildMsg(), source);
						string newString7;
						// describe is assigned only when ReadString returns non-null, so a null
						// result leaves the existing value in place.
						if((newString7 = source.ReadString()) != null)
							instance.describe = newString7;
						break;
					case (int)3:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SetGuildMsg(), source);
						instance.joinType = (int) source.ReadInt32();
						break;
					case (int)4:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SetGuildMsg(), source);
						instance.needRewarcCup = (int) source.ReadInt32();
						break;
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SetGuildMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.SetGuildMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes ShopCardListMsg, which has only one known field: each ShopCardMsg in shopCards
		/// becomes its own length-delimited field-1 sub-item, written by the ShopCardMsg overload.
		/// </summary>
		static void Write(com.star.light.proto.player.ShopCardListMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.ShopCardListMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.ShopCardListMsg), instance.GetType());
			List<com.star.light.proto.player.ShopCardMsg> propVal;
			if((propVal = instance.shopCards) != null)
			{
				List<com.star.light.proto.player.ShopCardMsg> list = propVal;
				foreach(var newTypeArg in list)
				{
					ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
					SubItemToken token = ProtoWriter.StartSubItem(newTypeArg, dest);
					Write(newTypeArg, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Reads ShopCardListMsg; field 1 is read as a run of ShopCardMsg sub-items, and every
		/// other tag goes to extension data.
		/// </summary>
		static com.star.light.proto.player.ShopCardListMsg Read(com.star.light.proto.player.ShopCardListMsg instance, ProtoReader source)
		{
			int tag;
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardListMsg(), source);
						List<com.star.light.proto.player.ShopCardMsg> newList1 = instance.shopCards;
						if(newList1 == null) 
							newList1 = new List<com.star.light.proto.player.ShopCardMsg>();
						// As in SceneMsg, the saved field number lets TryReadFieldHeader read
						// back-to-back field-1 cards in one pass.
						int field = source.FieldNumber;
						do
						{
							List<com.star.light.proto.player.ShopCardMsg> list = newList1;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// A null seed makes the ShopCardMsg Read overload build a new card for
							// each element.
							var obj = Read(default(com.star.light.proto.player.ShopCardMsg), source);
							ProtoReader.EndSubItem(token, source);
							list.Add(obj);
						} while(source.TryReadFieldHeader(field));
						break;
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardListMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardListMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes ShopCardMsg. Field 1 is a 64-bit id and fields 2–5 are ints, each skipped when 0;
		/// field 6 is written only when true.
		/// </summary>
		static void Write(com.star.light.proto.player.ShopCardMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.ShopCardMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.ShopCardMsg), instance.GetType());
			int num0;
			long num1;
			// shopCardId uses the long local num1 and WriteInt64, so ids above the int range keep
			// their full value.
			if((num1 = instance.shopCardId)!=(long)0L)
			{
				ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt64(num1, dest);
			}
			if((num0 = instance.index)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.cardTempId)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.count)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.price)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if(instance.rs)
			{
				bool flag0;
				ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteBoolean(flag0 = true, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Reads ShopCardMsg. Fields 1–6 mirror Write, a field missing from the input keeps its
		/// initial value, and unknown tags are stored for round-trip.
		/// </summary>
		static com.star.light.proto.player.ShopCardMsg Read(com.star.light.proto.player.ShopCardMsg instance, ProtoReader source)
		{
			int tag;
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						instance.shopCardId = (long) source.ReadInt64();
						break;
					case (int)2:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						instance.index = (int) source.ReadInt32();
						break;
					case (int)3:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						instance.cardTempId = (int) source.ReadInt32();
						break;
					case (int)4:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						instance.count = (int) source.ReadInt32();
						break;
					case (int)5:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						instance.price = (int) source.ReadInt32();
						break;
					case (int)6:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						instance.rs = (bool) source.ReadBoolean();
						break;
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.ShopCardMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes SkillInfoMsg: skillId and skillLv as varint fields 1 and 2, each omitted when 0.
		/// </summary>
		static void Write(com.star.light.proto.player.SkillInfoMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.SkillInfoMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillInfoMsg), instance.GetType());
			int num0;
			if((num0 = instance.skillId)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.skillLv)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Reads SkillInfoMsg. When it is called from a list read, the loop stops at the end of the
		/// enclosing sub-item because ReadFieldHeader then returns 0.
		/// </summary>
		static com.star.light.proto.player.SkillInfoMsg Read(com.star.light.proto.player.SkillInfoMsg instance, ProtoReader source)
		{
			int tag;
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillInfoMsg(), source);
						instance.skillId = (int) source.ReadInt32();
						break;
					case (int)2:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillInfoMsg(), source);
						instance.skillLv = (int) source.ReadInt32();
						break;
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillInfoMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillInfoMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes SkillLvUpMsg as two optional varint fields, with 0 meaning absent for both.
		/// </summary>
		static void Write(com.star.light.proto.player.SkillLvUpMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.SkillLvUpMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillLvUpMsg), instance.GetType());
			int num0;
			if((num0 = instance.skillId)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			if((num0 = instance.skillLevelUpType)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
		/// <summary>
		/// Reads SkillLvUpMsg. Unknown tags are kept as extension data, and an empty input returns
		/// a new default object.
		/// </summary>
		static com.star.light.proto.player.SkillLvUpMsg Read(com.star.light.proto.player.SkillLvUpMsg instance, ProtoReader source)
		{
			int tag;
			while((tag = source.ReadFieldHeader()) > 0)
			{
				switch(tag)
				{
					case (int)1:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillLvUpMsg(), source);
						instance.skillId = (int) source.ReadInt32();
						break;
					case (int)2:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillLvUpMsg(), source);
						instance.skillLevelUpType = (int) source.ReadInt32();
						break;
					default:
						if(instance == null)
							ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillLvUpMsg(), source);
						source.AppendExtensionData(instance);
						break;
				}
			}
			if(instance == null)
				ProtoReader.NoteObject(instance = new com.star.light.proto.player.SkillLvUpMsg(), source);
			return instance;
		}		
		
		/// <summary>
		/// Writes SkillMsg in field order 1 through 6: nested skill infos, three int lists, a reset
		/// time, then another int list.
		/// </summary>
		static void Write(com.star.light.proto.player.SkillMsg instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(com.star.light.proto.player.SkillMsg))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SkillMsg), instance.GetType());
			List<com.star.light.proto.player.SkillInfoMsg> propVal;
			if((propVal = instance.skillInfoList) != null)
			{
				List<com.star.light.proto.player.SkillInfoMsg> list = propVal;
				foreach(var newTypeArg in list)
				{
					// Each SkillInfoMsg becomes its own length-delimited field-1 entry, written by
					// the SkillInfoMsg overload between a paired StartSubItem and EndSubItem.
					ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, dest);
					SubItemToken token = ProtoWriter.StartSubItem(newTypeArg, dest);
					Write(newTypeArg, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			List<int> list0;
			int num0;
			List<int> list1;
			// The int lists are written unpacked, each element with its own header and no zero
			// skipping. For example, skillChains1 = [5, 0] emits header 2, varint 5, header 2,
			// varint 0, so the list length and zero entries survive.
			if((list0 = instance.skillChains1) != null)
			{
				List<int> collection = list0;
				foreach(var newDataRow0 in collection)
				{
					ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, dest);	
					ProtoWriter.WriteInt32(newDataRow0, dest);
				}
			}
			// list0 is reused for the second and third chain lists, which become fields 3 and 4 in
			// the same unpacked form.
			if((list0 = instance.skillChains2) != null)
			{
				List<int> collection = list0;
				foreach(var newDataRow1 in collection)
				{
					ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, dest);	
					ProtoWriter.WriteInt32(newDataRow1, dest);
				}
			}
			if((list0 = instance.skillChains3) != null)
			{
				List<int> collection = list0;
				foreach(var newDataRow2 in collection)
				{
					ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, dest);	
					ProtoWriter.WriteInt32(newDataRow2, dest);
				}
			}
			// skillResetTime sits between the lists as field 5 and is omitted when 0, unlike the
			// list elements.
			if((num0 = instance.skillResetTime)!=(int)0)
			{
				ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, dest);	
				ProtoWriter.WriteInt32(num0, dest);
			}
			// shortcutSkillId is written last as field 6, one varint entry per element; a null
			// list writes nothing.
			if((list1 = instance.shortcutSkillId) != null)
			{
				List<int> collection = list1;
				foreach(var newDataRow3 in collection)
				{
					ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)0, dest);	
					ProtoWriter.WriteInt32(newDataRow3, dest);
				}
			}
			// Any stored unknown fields go after all known fields, matching the other Write
			// methods.
			ProtoWriter.AppendExtensionData(instance, dest);
		}			
		
	}
	
}
