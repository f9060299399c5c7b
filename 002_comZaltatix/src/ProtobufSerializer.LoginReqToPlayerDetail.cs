/*
 * Converts a set of player protocol messages to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter. There is one static Write and one static Read per
 * message type, except LoginReqMsg, which has only a Read here. Each Write rejects subclasses and
 * emits scalar and string fields only when they differ from their default. It frames nested
 * messages with StartSubItem/EndSubItem and ends by re-emitting stored extension data. Each Read
 * loops over field headers until the reader returns 0, creates its instance on the first field it
 * sees, and passes unrecognised fields to AppendExtensionData. Nested and repeated message fields
 * are handled by calling the matching overload of this same class.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using com.star.light;
namespace com.Zaltatix
{
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Builds or fills a LoginReqMsg, taking player_id from field 1 and key from field 2. A
		/// caller may pass null; the object is then created as soon as any field arrives, or at the
		/// end if the input holds no fields at all.
		/// </summary>
		private static com.star.light.proto.player.LoginReqMsg Read(com.star.light.proto.player.LoginReqMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message, or at the end of the current
			// sub-item when called inside one, which ends the loop. Fields can arrive in any
			// order. If a scalar field appears twice, the later value overwrites the earlier one.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						// Creation is lazy so that an instance passed in by the caller is filled
						// in place. NoteObject registers a newly built object with the reader
						// before any field is assigned, for protobuf-net's object tracking.
						if (instance == null)
						{
							global::com.star.light.proto.player.LoginReqMsg point = new global::com.star.light.proto.player.LoginReqMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						// Reads a varint as a 64-bit signed value. Field 1 arrives with tag byte
						// 8, which is (1 << 3) | 0 for the Variant wire type.
						instance.player_id = source.ReadInt64();
					}
					continue;
					case 2:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.LoginReqMsg point = new global::com.star.light.proto.player.LoginReqMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						global::com.star.light.proto.player.LoginReqMsg target;
						string value;
						// Only a non-null result is assigned. An empty string on the wire, sent as
						// length 0, still arrives as "" and is stored.
						if ((value = source.ReadString()) != null)
						{
							target = instance;
							target.key = value;
						}
					}
					continue;
				}
				// Reached only for field numbers the switch does not handle, because every matched
				// case ends in continue and so skips this block.
				if (instance == null)
				{
					global::com.star.light.proto.player.LoginReqMsg point = new global::com.star.light.proto.player.LoginReqMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				// The unknown field is kept on the instance rather than dropped. Write then puts
				// it back through ProtoWriter.AppendExtensionData, so fields this code does not
				// know survive a read-then-write round trip.
				source.AppendExtensionData(instance);
			}
			// A zero-length message never enters the loop body, yet the caller still gets a fresh
			// object rather than null.
			if (instance == null)
			{
				global::com.star.light.proto.player.LoginReqMsg point = new global::com.star.light.proto.player.LoginReqMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a MailCommonMsg, which has the single field mailId.
		/// </summary>
		private static void Write(com.star.light.proto.player.MailCommonMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance throws here, because this writer
			// emits only the fields declared on the base type.
			if (instance.GetType() != typeof(com.star.light.proto.player.MailCommonMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.MailCommonMsg), instance.GetType());
			}
			long num;
			// A zero mailId is skipped entirely. A Read of the resulting bytes leaves mailId at
			// its default of 0, so the value still round-trips.
			if ((num = instance.mailId) != 0L)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			// Extension data collected by an earlier Read is written last, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a MailCommonMsg using the same loop, lazy creation and unknown-field handling as
		/// the other Read overloads here.
		/// </summary>
		private static com.star.light.proto.player.MailCommonMsg Read(com.star.light.proto.player.MailCommonMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailCommonMsg point = new global::com.star.light.proto.player.MailCommonMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.mailId = source.ReadInt64();
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.MailCommonMsg point = new global::com.star.light.proto.player.MailCommonMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.star.light.proto.player.MailCommonMsg point = new global::com.star.light.proto.player.MailCommonMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a MailInfoListMsg as field 1 repeated once per element. Each element is a
		/// length-delimited nested MailInfoMsg.
		/// </summary>
		private static void Write(com.star.light.proto.player.MailInfoListMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.star.light.proto.player.MailInfoListMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.MailInfoListMsg), instance.GetType());
			}
			List<com.star.light.proto.player.MailInfoMsg> listValue;
			// A null list and an empty list both produce no bytes for field 1. A reader therefore
			// cannot tell the two apart.
			if ((listValue = instance.mailInfo) != null)
			{
				for (var enumerator = listValue.GetEnumerator(); enumerator.MoveNext();)
				{
					com.star.light.proto.player.MailInfoMsg listItem = enumerator.Current;
					// WireType.String means length-delimited, so the tag byte for field 1 is (1 <<
					// 3) | 2 = 10.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem prepares the length prefix for this element and EndSubItem
					// completes it once the nested Write has finished. Exactly one nested Write
					// must sit between the two calls, or the framing will be wrong.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(listItem, dest);
					 global::com.Zaltatix.ProtobufSerializer.Write(listItem, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a MailInfoListMsg. Each field-1 element is decoded by the MailInfoMsg overload of
		/// Read.
		/// </summary>
		private static com.star.light.proto.player.MailInfoListMsg Read(com.star.light.proto.player.MailInfoListMsg instance, global::ProtoBuf.ProtoReader source)
		{
			global::ProtoBuf.SubItemToken token;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoListMsg point = new global::com.star.light.proto.player.MailInfoListMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						List<com.star.light.proto.player.MailInfoMsg> list = instance.mailInfo;
						if (list == null)
						{
							list = new List<com.star.light.proto.player.MailInfoMsg>();
						}
						// Remembers the current field number so the do/while below can consume a
						// run of consecutive field-1 elements without going back through the
						// switch.
						int num = source.FieldNumber;
						// TryReadFieldHeader consumes the next header only when it carries the
						// same field number. Any other header is left for the outer loop to read.
						do
						{
							// StartSubItem bounds the reader to this element's length, so the
							// nested Read's ReadFieldHeader returns 0 at the element's end instead
							// of running on into the next field.
							token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Null is passed so that every element is decoded into a newly created
							// MailInfoMsg.
							global::com.star.light.proto.player.MailInfoMsg item = global::com.Zaltatix.ProtobufSerializer.Read((com.star.light.proto.player.MailInfoMsg)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							list.Add(item);
						}
						while (source.TryReadFieldHeader(num));
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.MailInfoListMsg point = new global::com.star.light.proto.player.MailInfoListMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.star.light.proto.player.MailInfoListMsg point = new global::com.star.light.proto.player.MailInfoListMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a MailInfoMsg with seven fields numbered 1 to 7. Fields 5 and 6 are repeated
		/// ints; the rest are scalars or strings.
		/// </summary>
		private static void Write(com.star.light.proto.player.MailInfoMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.star.light.proto.player.MailInfoMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.MailInfoMsg), instance.GetType());
			}
			long num;
			int sendTime;
			string mailTitle;
			string mailBody;
			List<int> listValue;
			int mailState;
			if ((num = instance.mailId) != 0L)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			if ((sendTime = instance.sendTime) != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(sendTime, dest);
			}
			// Null and "" are both skipped, so either one reads back as whatever the reader's
			// default is. Non-empty text is written with a length prefix.
			if ((mailTitle = instance.mailTitle) != null && mailTitle != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(mailTitle, dest);
			}
			if ((mailBody = instance.mailBody) != null && mailBody != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(mailBody, dest);
			}
			// Repeated ints are written unpacked, with one header per element. For example,
			// attachProp [3, 7] becomes the bytes 40, 3, 40, 7, where 40 = (5 << 3) | 0.
			if ((listValue = instance.attachProp) != null)
			{
				for (var enumerator = listValue.GetEnumerator(); enumerator.MoveNext();)
				{
					int listItem = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
					// For int32, a negative value such as -1 is sign-extended and takes ten bytes
					// as a varint.
					global::ProtoBuf.ProtoWriter.WriteInt32(listItem, dest);
				}
			}
			// Written the same way as attachProp but under field 6, whose tag byte is 48. The two
			// lists are written independently, and nothing here checks their lengths against each
			// other.
			if ((listValue = instance.attachCount) != null)
			{
				for (var enumerator = listValue.GetEnumerator(); enumerator.MoveNext();)
				{
					int listItem = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(listItem, dest);
				}
			}
			// mailState is written as field 7, tag byte 56, and only when it is nonzero.
			if ((mailState = instance.mailState) != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(mailState, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a MailInfoMsg. Fields 5 and 6 accept both packed and unpacked encodings of
		/// repeated ints.
		/// </summary>
		private static com.star.light.proto.player.MailInfoMsg Read(com.star.light.proto.player.MailInfoMsg instance, global::ProtoBuf.ProtoReader source)
		{
			global::ProtoBuf.SubItemToken token;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				// Both of these locals are shared by cases 5 and 6 and are reassigned before each
				// use.
				List<int> listValue;
				int fieldNum;
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.mailId = source.ReadInt64();
					}
					continue;
					case 2:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.sendTime = source.ReadInt32();
					}
					continue;
					case 3:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						global::com.star.light.proto.player.MailInfoMsg target;
						string value;
						// Same null check as for the other string fields: only a non-null result
						// is assigned, and a zero-length string is stored as "".
						if ((value = source.ReadString()) != null)
						{
							target = instance;
							target.mailTitle = value;
						}
					}
					continue;
					case 4:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						global::com.star.light.proto.player.MailInfoMsg target;
						string value;
						if ((value = source.ReadString()) != null)
						{
							target = instance;
							target.mailBody = value;
						}
					}
					continue;
					case 5:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						listValue = instance.attachProp;
						if (listValue == null)
						{
							listValue = new List<int>();
						}
						// Unpacked values arrive with the Variant wire type, one header each.
						// Packed values arrive as one length-delimited block. For example, packed
						// [3, 7] is tag 42, length 2, then bytes 3 and 7.
						if (source.WireType != global::ProtoBuf.WireType.String)
						{
							fieldNum = source.FieldNumber;
							// The first value's header has already been read by the outer loop.
							// The do/while therefore reads that value first and then keeps reading
							// while the next header is also field 5.
							do
							{
								listValue.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(fieldNum));
						}
						else
						{
							 // The packed branch treats the block as a sub-item. HasSubValue stays
							 // true while bytes remain inside it, so each iteration reads one
							 // varint.
							 token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
							{
								listValue.Add(source.ReadInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
					continue;
					case 6:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						listValue = instance.attachCount;
						if (listValue == null)
						{
							listValue = new List<int>();
						}
						// Same two-way decoding as case 5, applied to attachCount under field 6.
						if (source.WireType != global::ProtoBuf.WireType.String)
						{
							fieldNum = source.FieldNumber;
							do
							{
								listValue.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(fieldNum));
						}
						else
						{
							 token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
							{
								listValue.Add(source.ReadInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
					continue;
					case 7:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						// mailState is read as a 32-bit varint. A later occurrence of field 7
						// replaces an earlier one.
						instance.mailState = source.ReadInt32();
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.star.light.proto.player.MailInfoMsg point = new global::com.star.light.proto.player.MailInfoMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a NewbeeJoinPvpdMsg, whose only field is newbeeType, number 1.
		/// </summary>
		private static void Write(com.star.light.proto.player.NewbeeJoinPvpdMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.star.light.proto.player.NewbeeJoinPvpdMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.NewbeeJoinPvpdMsg), instance.GetType());
			}
			int num;
			if ((num = instance.newbeeType) != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a NewbeeJoinPvpdMsg using the same loop and lazy creation as the other Read
		/// overloads.
		/// </summary>
		private static com.star.light.proto.player.NewbeeJoinPvpdMsg Read(com.star.light.proto.player.NewbeeJoinPvpdMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.NewbeeJoinPvpdMsg point = new global::com.star.light.proto.player.NewbeeJoinPvpdMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.newbeeType = source.ReadInt32();
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.NewbeeJoinPvpdMsg point = new global::com.star.light.proto.player.NewbeeJoinPvpdMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.star.light.proto.player.NewbeeJoinPvpdMsg point = new global::com.star.light.proto.player.NewbeeJoinPvpdMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a NoticeMsg. codeId goes to field 1 (tag 8) and para to field 2 (tag 16), each
		/// only when nonzero.
		/// </summary>
		private static void Write(com.star.light.proto.player.NoticeMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.star.light.proto.player.NoticeMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.NoticeMsg), instance.GetType());
			}
			int num;
			int para;
			if ((num = instance.codeId) != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
			if ((para = instance.para) != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(para, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a NoticeMsg. A missing codeId or para keeps the value the instance already holds,
		/// which is the type's default on a new object.
		/// </summary>
		private static com.star.light.proto.player.NoticeMsg Read(com.star.light.proto.player.NoticeMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.NoticeMsg point = new global::com.star.light.proto.player.NoticeMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.codeId = source.ReadInt32();
					}
					continue;
					case 2:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.NoticeMsg point = new global::com.star.light.proto.player.NoticeMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.para = source.ReadInt32();
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.NoticeMsg point = new global::com.star.light.proto.player.NoticeMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.star.light.proto.player.NoticeMsg point = new global::com.star.light.proto.player.NoticeMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a PlayerCheckMsg: player_id as field 1, key as field 2 and result as field 3.
		/// </summary>
		private static void Write(com.star.light.proto.player.PlayerCheckMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.star.light.proto.player.PlayerCheckMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.PlayerCheckMsg), instance.GetType());
			}
			long num;
			string key;
			bool result;
			if ((num = instance.player_id) != 0L)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			if ((key = instance.key) != null && key != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
			// A false result is omitted. True is written as tag 24 followed by the varint 1.
			if ((result = instance.result) != false)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a PlayerCheckMsg. Field 3 is read as a boolean; ReadBoolean is expected to map a
		/// nonzero varint to true.
		/// </summary>
		private static com.star.light.proto.player.PlayerCheckMsg Read(com.star.light.proto.player.PlayerCheckMsg instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerCheckMsg point = new global::com.star.light.proto.player.PlayerCheckMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.player_id = source.ReadInt64();
					}
					continue;
					case 2:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerCheckMsg point = new global::com.star.light.proto.player.PlayerCheckMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						global::com.star.light.proto.player.PlayerCheckMsg target;
						string value;
						if ((value = source.ReadString()) != null)
						{
							target = instance;
							target.key = value;
						}
					}
					continue;
					case 3:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerCheckMsg point = new global::com.star.light.proto.player.PlayerCheckMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.result = source.ReadBoolean();
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.PlayerCheckMsg point = new global::com.star.light.proto.player.PlayerCheckMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::com.star.light.proto.player.PlayerCheckMsg point = new global::com.star.light.proto.player.PlayerCheckMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
		/// <summary>
		/// Writes a PlayerDetailMsg. It contains two nested messages, a repeated nested message,
		/// two flags and a repeated int list.
		/// </summary>
		private static void Write(com.star.light.proto.player.PlayerDetailMsg instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(com.star.light.proto.player.PlayerDetailMsg))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.PlayerDetailMsg), instance.GetType());
			}
			// The single token is reused by each nested write in turn. This works because every
			// StartSubItem is closed by its EndSubItem before the next one opens.
			global::com.star.light.proto.player.PlayerMsg player_infoValue;
			global::ProtoBuf.SubItemToken token;
			List<com.star.light.proto.player.ItemInfoMsg> listValue;
			global::com.star.light.proto.player.SkillMsg skill_infoValue;
			bool isRobot;
			List<int> buffList;
			bool isNewbie;
			// A null player_info writes nothing. Otherwise it is written as field 1 and framed
			// around the PlayerMsg overload of Write.
			if ((player_infoValue = instance.player_info) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(player_infoValue, dest);
				 global::com.Zaltatix.ProtobufSerializer.Write(player_infoValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// Each ItemInfoMsg becomes its own field-2 entry with its own length prefix, the same
			// way MailInfoListMsg writes its elements.
			if ((listValue = instance.item_info) != null)
			{
				for (var enumerator = listValue.GetEnumerator(); enumerator.MoveNext();)
				{
					com.star.light.proto.player.ItemInfoMsg listItem = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					token = global::ProtoBuf.ProtoWriter.StartSubItem(listItem, dest);
					 global::com.Zaltatix.ProtobufSerializer.Write(listItem, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			if ((skill_infoValue = instance.skill_info) != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(skill_infoValue, dest);
				 global::com.Zaltatix.ProtobufSerializer.Write(skill_infoValue, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			if ((isRobot = instance.isRobot) != false)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isRobot, dest);
			}
			// skillTalentBuff is written unpacked as field 5 with tag byte 40. Read accepts this
			// form as well as the packed form.
			if ((buffList = instance.skillTalentBuff) != null)
			{
				for (var enumerator = buffList.GetEnumerator(); enumerator.MoveNext();)
				{
					int listItem = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(listItem, dest);
				}
			}
			// isNewbie, like isRobot, is written only when true.
			if ((isNewbie = instance.isNewbie) != false)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isNewbie, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a PlayerDetailMsg, handing nested fields to the PlayerMsg, ItemInfoMsg and
		/// SkillMsg overloads of Read.
		/// </summary>
		private static com.star.light.proto.player.PlayerDetailMsg Read(com.star.light.proto.player.PlayerDetailMsg instance, global::ProtoBuf.ProtoReader source)
		{
			global::ProtoBuf.SubItemToken token;
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						global::com.star.light.proto.player.PlayerDetailMsg target;
						global::com.star.light.proto.player.PlayerMsg playerInfo;
						// The sub-item must be opened before the nested Read and closed after it.
						// Without this, the nested Read would not stop at the end of field 1.
						token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The current player_info is handed to the nested Read, and the result is
						// assigned only when it is non-null.
						if ((playerInfo = global::com.Zaltatix.ProtobufSerializer.Read(instance.player_info, source)) != null)
						{
							target = instance;
							target.player_info = playerInfo;
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					continue;
					case 2:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						List<com.star.light.proto.player.ItemInfoMsg> list = instance.item_info;
						if (list == null)
						{
							list = new List<com.star.light.proto.player.ItemInfoMsg>();
						}
						// Records field 2 so the do/while can collect a run of consecutive
						// ItemInfoMsg entries in one pass.
						int num = source.FieldNumber;
						do
						{
							List<com.star.light.proto.player.ItemInfoMsg> items = list;
							token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Null is passed so that each entry is decoded into a new ItemInfoMsg
							// rather than into an existing one.
							global::com.star.light.proto.player.ItemInfoMsg item = global::com.Zaltatix.ProtobufSerializer.Read((com.star.light.proto.player.ItemInfoMsg)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							items.Add(item);
						}
						while (source.TryReadFieldHeader(num));
					}
					continue;
					case 3:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						global::com.star.light.proto.player.PlayerDetailMsg target;
						global::com.star.light.proto.player.SkillMsg skillInfo;
						token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The same pattern as field 1, applied to skill_info: the current value is
						// passed in, and a non-null result is stored.
						if ((skillInfo = global::com.Zaltatix.ProtobufSerializer.Read(instance.skill_info, source)) != null)
						{
							target = instance;
							target.skill_info = skillInfo;
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					continue;
					case 4:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.isRobot = source.ReadBoolean();
					}
					continue;
					case 5:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						List<int> buffList = instance.skillTalentBuff;
						if (buffList == null)
						{
							buffList = new List<int>();
						}
						// Like attachProp, this accepts either unpacked Variant values or a single
						// packed length-delimited block.
						if (source.WireType != global::ProtoBuf.WireType.String)
						{
							int fieldNum = source.FieldNumber;
							do
							{
								buffList.Add(source.ReadInt32());
							}
							while (source.TryReadFieldHeader(fieldNum));
						}
						else
						{
							// In the packed form, values are read until HasSubValue reports that
							// the block is used up, and then the sub-item is closed.
							token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
							{
								buffList.Add(source.ReadInt32());
							}
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
					}
					continue;
					case 6:
					{
						if (instance == null)
						{
							global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
							global::ProtoBuf.ProtoReader.NoteObject(point, source);
							instance = point;
						}
						instance.isNewbie = source.ReadBoolean();
					}
					continue;
				}
				if (instance == null)
				{
					global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
					global::ProtoBuf.ProtoReader.NoteObject(point, source);
					instance = point;
				}
				source.AppendExtensionData(instance);
			}
			// An input with no fields still returns a new PlayerDetailMsg whose nested messages
			// are left as the constructor sets them.
			if (instance == null)
			{
				global::com.star.light.proto.player.PlayerDetailMsg point = new global::com.star.light.proto.player.PlayerDetailMsg();
				global::ProtoBuf.ProtoReader.NoteObject(point, source);
				instance = point;
			}
			return instance;
		}
	}
}
