/*
 * Converts four player message types to and from the protobuf wire format, using protobuf-net's
 * low-level ProtoWriter and ProtoReader calls inside this part of a TypeModel subclass. Each type
 * has a Write overload that emits fields in ascending field-number order and then any retained
 * unknown fields. Each type also has a Read overload that loops over field headers and dispatches
 * on the field number. Read creates its target only when needed and registers it with NoteObject,
 * so passing null yields a new instance and passing an existing object merges the stream into it.
 * PvpRewardMsg nests BoxMsg items, each wrapped in a StartSubItem/EndSubItem pair around the
 * BoxMsg overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.Zaltatix
{
  public sealed partial class ProtobufSerializer: TypeModel
  {
    /// <summary>
    /// Emits the eighteen PropOperatorMsg fields in field-number order, 1 to 18. Scalars with the
    /// value 0 are left out. Lists 9 and 11 are written one element per header. Keeping this order
    /// and these field numbers is what lets the matching Read overload, and any other protobuf
    /// reader using the same numbering, decode the bytes.
    /// </summary>
    private static void Write(com.star.light.proto.player.PropOperatorMsg obj, ProtoWriter writer)
    {
      // Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw,
      // so subclass-only data is never written silently as the base message.
      if (obj.GetType() != typeof(com.star.light.proto.player.PropOperatorMsg))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.PropOperatorMsg), obj.GetType());
      
      int num1 = obj.operatorType;
      // Zero is the protobuf default, so skipping it saves bytes without changing meaning; a
      // reader sees a missing field as 0. Example: operatorType 3 writes header byte 8 ((1 << 3) |
      // 0 for Variant) followed by byte 3, while operatorType 0 writes nothing. Negative ints
      // still go out as plain varints, which take ten bytes each.
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
      }
      else
      {
      }
      int num2 = obj.srcInventoryType;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
      }
      else
      {
      }
      int num3 = obj.destInventoryType;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
      }
      else
      {
      }
      int num4 = obj.srcPosIndex;
      if (num4 != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
      }
      else
      {
      }
      int num5 = obj.destPosIndex;
      if (num5 != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num5, writer);
      }
      else
      {
      }
      int num6 = obj.propCount;
      if (num6 != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num6, writer);
      }
      else
      {
      }
      int num7 = obj.enchantCritNum;
      if (num7 != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num7, writer);
      }
      else
      {
      }
      int num8 = obj.enchantExp;
      if (num8 != 0)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num8, writer);
      }
      else
      {
      }
      // The list is written unpacked: every element gets its own header (tag byte 72, which is (9
      // << 3) | 0), even when it is zero. A null list and an empty list both produce no bytes, so
      // a reader cannot tell them apart.
      List<int> intList1 = obj.equipPosList;
      if (intList1 != null)
      {
        using (List<int>.Enumerator enumerator = intList1.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int i = enumerator.Current;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(i, writer);
          }
        }
      }
      // Field 10 comes after the field 9 list and before the field 11 list, so numeric order holds
      // even though scalars and lists are mixed.
      int num9 = obj.inlayIndex;
      if (num9 != 0)
      {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num9, writer);
      }
      else
      {
      }
      List<int> intList2 = obj.equipIdList;
      if (intList2 != null)
      {
        using (List<int>.Enumerator enumerator = intList2.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int i = enumerator.Current;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(i, writer);
          }
        }
      }
      int num10 = obj.smeltValue;
      if (num10 != 0)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num10, writer);
      }
      else
      {
      }
      int num11 = obj.smeltGold;
      if (num11 != 0)
      {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num11, writer);
      }
      else
      {
      }
      int num12 = obj.smeltChip;
      if (num12 != 0)
      {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num12, writer);
      }
      else
      {
      }
      int num13 = obj.strongOperType;
      if (num13 != 0)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num13, writer);
      }
      else
      {
      }
      int num14 = obj.equipSynthetiseType;
      if (num14 != 0)
      {
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num14, writer);
      }
      else
      {
      }
      int num15 = obj.selectType;
      if (num15 != 0)
      {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num15, writer);
      }
      else
      {
      }
      int num16 = obj.suitType;
      if (num16 != 0)
      {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num16, writer);
      }
      else
      {
      }
      // Unknown fields that Read kept in the object's extension data go out after all known
      // fields, so a message can pass through this code without losing fields this model does not
      // define.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads fields until the current message or sub-item ends and assigns each known field as it
    /// arrives. When obj is passed in already filled, fields missing from the stream keep their old
    /// values, and a repeated scalar field keeps the last value read, as protobuf merge rules
    /// require.
    /// </summary>
    private static com.star.light.proto.player.PropOperatorMsg Read(com.star.light.proto.player.PropOperatorMsg obj, ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends the
      // loop; field numbers are always positive.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            // The object is created and registered with NoteObject on the first field, before any
            // value is read. This keeps the reader's object tracking aligned with the order in
            // which objects appear.
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.operatorType = reader.ReadInt32();
            break;
          case 2:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.srcInventoryType = reader.ReadInt32();
            break;
          case 3:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.destInventoryType = reader.ReadInt32();
            break;
          case 4:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.srcPosIndex = reader.ReadInt32();
            break;
          case 5:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.destPosIndex = reader.ReadInt32();
            break;
          case 6:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.propCount = reader.ReadInt32();
            break;
          case 7:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.enchantCritNum = reader.ReadInt32();
            break;
          case 8:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.enchantExp = reader.ReadInt32();
            break;
          case 9:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            List<int> intList1 = obj.equipPosList;
            if (intList1 == null)
              intList1 = new List<int>();
            // Both encodings of a repeated int32 are accepted. Unpacked elements arrive with wire
            // type Variant, one per header. A packed block arrives as one length-delimited field
            // (WireType.String) holding all the varints.
            if (reader.WireType != WireType.String)
            {
              int field = reader.FieldNumber;
              // After the first value, TryReadFieldHeader consumes the next header only if it
              // carries the same field number. A run of consecutive field 9 headers is therefore
              // read here in one pass, and any other header is left for the outer loop.
              do
              {
                intList1.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(field));
            }
            else
            {
              // Example: a packed field 9 holding 1 and 300 has length 3, because 1 takes one
              // varint byte and 300 takes two. HasSubValue yields both values and then returns
              // false at the end of the three bytes, and EndSubItem checks that the sub-item was
              // consumed exactly.
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                intList1.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            break;
          case 10:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.inlayIndex = reader.ReadInt32();
            break;
          case 11:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            // Field 11 is read exactly like field 9, in either packed or unpacked form.
            List<int> intList2 = obj.equipIdList;
            if (intList2 == null)
              intList2 = new List<int>();
            if (reader.WireType != WireType.String)
            {
              int field = reader.FieldNumber;
              do
              {
                intList2.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(field));
            }
            else
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                intList2.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            break;
          case 12:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.smeltValue = reader.ReadInt32();
            break;
          case 13:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.smeltGold = reader.ReadInt32();
            break;
          case 14:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.smeltChip = reader.ReadInt32();
            break;
          case 15:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.strongOperType = reader.ReadInt32();
            break;
          case 16:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.equipSynthetiseType = reader.ReadInt32();
            break;
          case 17:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.selectType = reader.ReadInt32();
            break;
          case 18:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.suitType = reader.ReadInt32();
            break;
          // Unrecognised field numbers are not dropped: their raw bytes are stored in the object's
          // extension data, which the Write overload appends again at the end.
          default:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PropOperatorMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // An empty message, or one whose sub-item has zero length, reaches this point with obj still
      // null, so Read still returns a registered default instance and never returns null.
      if (obj == null)
      {
        obj = new com.star.light.proto.player.PropOperatorMsg();
        ProtoReader.NoteObject((object) obj, reader);
      }
      return obj;
    }

    /// <summary>
    /// Writes the two lists first, userId as int64 varints under field 1 and victoryPoint as int32
    /// varints under field 2. Then come the three scalars, fields 3 to 5, each left out when zero.
    /// Both lists are unpacked, one header per element.
    /// </summary>
    private static void Write(com.star.light.proto.player.PvpOverMsg obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof(com.star.light.proto.player.PvpOverMsg))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.PvpOverMsg), obj.GetType());
      
      List<long> longList1 = obj.userId;
      if (longList1 != null)
      {
        using (List<long>.Enumerator enumerator = longList1.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            long i = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(i, writer);
          }
        }
      }
      // Elements equal to 0 are still written here; only scalar fields get the zero check.
      List<int> intList = obj.victoryPoint;
      if (intList != null)
      {
        using (List<int>.Enumerator enumerator = intList.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int i = enumerator.Current;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(i, writer);
          }
        }
      }
      int num1 = obj.result;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
      }
      else
      {
      }
      int num2 = obj.battleStartTime;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
      }
      else
      {
      }
      // battleDuration, like the other two scalars, goes out with WriteInt32, so a value outside
      // the int range cannot come from this field's type.
      int num3 = obj.battleDuration;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
      }
      else
      {
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Mirrors the PvpOverMsg Write overload: fields 1 and 2 accept packed or unpacked encodings,
    /// fields 3 to 5 are plain int32 varints, and unknown fields go to extension data.
    /// </summary>
    private static com.star.light.proto.player.PvpOverMsg Read(com.star.light.proto.player.PvpOverMsg obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpOverMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            List<long> longList = obj.userId;
            if (longList == null)
              longList = new List<long>();
            // userId values are read with ReadInt64, matching the WriteInt64 on the write side; a
            // packed block is read as int64 varints until the sub-item ends.
            if (reader.WireType != WireType.String)
            {
              int field = reader.FieldNumber;
              do
              {
                longList.Add(reader.ReadInt64());
              }
              while (reader.TryReadFieldHeader(field));
            }
            else
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                longList.Add(reader.ReadInt64());
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            break;
          case 2:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpOverMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            List<int> intList = obj.victoryPoint;
            if (intList == null)
              intList = new List<int>();
            if (reader.WireType != WireType.String)
            {
              int field = reader.FieldNumber;
              do
              {
                intList.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(field));
            }
            else
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                intList.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            break;
          case 3:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpOverMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.result = reader.ReadInt32();
            break;
          case 4:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpOverMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.battleStartTime = reader.ReadInt32();
            break;
          case 5:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpOverMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.battleDuration = reader.ReadInt32();
            break;
          default:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpOverMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // As in the other Read overloads, an empty input still produces a registered instance.
      if (obj == null)
      {
        obj = new com.star.light.proto.player.PvpOverMsg();
        ProtoReader.NoteObject((object) obj, reader);
      }
      return obj;
    }

    /// <summary>
    /// Writes PvpRewardMsg fields 1 to 5, where field 2 is a list of nested BoxMsg messages and
    /// field 5 a list of strings. Scalars equal to 0 are omitted, and every list element gets its
    /// own header.
    /// </summary>
    private static void Write(com.star.light.proto.player.PvpRewardMsg obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof(com.star.light.proto.player.PvpRewardMsg))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.PvpRewardMsg), obj.GetType());
      
      int num1 = obj.resutl;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
      }
      else
      {
      }
      List<com.star.light.proto.player.BoxMsg> boxMsgList = obj.BoxMsg;
      if (boxMsgList != null)
      {
        using (List<com.star.light.proto.player.BoxMsg>.Enumerator enumerator = boxMsgList.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            com.star.light.proto.player.BoxMsg boxMsg = enumerator.Current;
            // Each BoxMsg is its own length-delimited field: header byte 18, which is (2 << 3) |
            // 2, then StartSubItem reserves the length prefix, which EndSubItem fills in once the
            // nested Write is done. A StartSubItem without its matching EndSubItem would leave the
            // length wrong and corrupt the stream.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) boxMsg, writer);
            Write(boxMsg, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      int num2 = obj.myScore;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
      }
      else
      {
      }
      List<int> intList = obj.guildIcron;
      if (intList != null)
      {
        using (List<int>.Enumerator enumerator = intList.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int i = enumerator.Current;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(i, writer);
          }
        }
      }
      // Each string is written as a separate length-delimited field 5 entry; repeated strings have
      // no packed form in protobuf.
      List<string> stringList = obj.guildName;
      if (stringList != null)
      {
        using (List<string>.Enumerator enumerator = stringList.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            string str = enumerator.Current;
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
          }
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads PvpRewardMsg. The nested BoxMsg entries of field 2 are each parsed inside their own
    /// sub-item, and the field 4 int list accepts both packed and unpacked encodings.
    /// </summary>
    private static com.star.light.proto.player.PvpRewardMsg Read(com.star.light.proto.player.PvpRewardMsg obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpRewardMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.resutl = reader.ReadInt32();
            break;
          case 2:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpRewardMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            List<com.star.light.proto.player.BoxMsg> boxMsgList = obj.BoxMsg;
            if (boxMsgList == null)
              boxMsgList = new List<com.star.light.proto.player.BoxMsg>();
            // Field 2 is only read in the unpacked, length-delimited form. Each header opens one
            // BoxMsg, and consecutive field 2 headers are taken in the same pass through
            // TryReadFieldHeader.
            int field = reader.FieldNumber;
            do
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              // Passing null makes the BoxMsg overload build a fresh instance for every entry. The
              // sub-item limits that overload's field loop to the entry's own bytes, so it stops
              // at the entry boundary, not at the end of the outer message.
              com.star.light.proto.player.BoxMsg boxMsg = Read((com.star.light.proto.player.BoxMsg) null, reader);
              ProtoReader.EndSubItem(subItemToken, reader);
              boxMsgList.Add(boxMsg);
            }
            while (reader.TryReadFieldHeader(field));
            break;
          case 3:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpRewardMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.myScore = reader.ReadInt32();
            break;
          case 4:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpRewardMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            List<int> intList = obj.guildIcron;
            if (intList == null)
              intList = new List<int>();
            if (reader.WireType != WireType.String)
            {
              // field2 is a separate local from field, which the field 2 case already declares in
              // the same switch scope.
              int field2 = reader.FieldNumber;
              do
              {
                intList.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(field2));
            }
            else
            {
              SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                intList.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(subItemToken, reader);
            }
            break;
          case 5:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpRewardMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            List<string> stringList = obj.guildName;
            if (stringList == null)
              stringList = new List<string>();
            // Strings cannot be packed, so there is no WireType.String branch here: every field 5
            // header carries exactly one string.
            int field1 = reader.FieldNumber;
            do
            {
              stringList.Add(reader.ReadString());
            }
            while (reader.TryReadFieldHeader(field1));
            break;
          default:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.PvpRewardMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      if (obj == null)
      {
        obj = new com.star.light.proto.player.PvpRewardMsg();
        ProtoReader.NoteObject((object) obj, reader);
      }
      return obj;
    }

    /// <summary>
    /// Writes SaveNivoseSkillEnergyCountMsg: userId as an int64 varint under field 1, then
    /// NivoseSkillEnergyCount and power as int32 varints under fields 2 and 3. Each is skipped when
    /// zero.
    /// </summary>
    private static void Write(com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg obj, ProtoWriter writer)
    {
      if (obj.GetType() != typeof(com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg))
        TypeModel.ThrowUnexpectedSubtype(typeof(com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg), obj.GetType());
      
      long num1 = obj.userId;
      // userId is compared with 0L because it is a long; a userId of 0 is therefore never written
      // and reads back as the default.
      if (num1 != 0L)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num1, writer);
      }
      else
      {
      }
      int num2 = obj.NivoseSkillEnergyCount;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
      }
      else
      {
      }
      int num3 = obj.power;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
      }
      else
      {
      }
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads the three SaveNivoseSkillEnergyCountMsg fields. Field 1 must be read with ReadInt64 so
    /// that user ids above the int range come back whole.
    /// </summary>
    private static com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg Read(com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg obj, ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.userId = reader.ReadInt64();
            break;
          case 2:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.NivoseSkillEnergyCount = reader.ReadInt32();
            break;
          case 3:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            obj.power = reader.ReadInt32();
            break;
          default:
            if (obj == null)
            {
              obj = new com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg();
              ProtoReader.NoteObject((object) obj, reader);
            }
            // Unknown field numbers are kept in extension data here as well, so the Write overload
            // can emit them again.
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Guarantees a non-null, registered result even when the stream held no fields.
      if (obj == null)
      {
        obj = new com.star.light.proto.player.SaveNivoseSkillEnergyCountMsg();
        ProtoReader.NoteObject((object) obj, reader);
      }
      return obj;
    }
  }
}
