/*
 * Encodes and decodes two message types, PlayerMsg and PropertyMsg, in the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as part of a partial TypeModel. Each Write
 * emits a field only when its value differs from that field's skip value. Nested messages are
 * written as length-delimited sub-items between StartSubItem and EndSubItem, and extension data
 * held by the object is appended last. Each Read loops over field headers until none remain,
 * creates the target object when it first needs one, merges nested messages into objects already
 * present, and keeps unrecognised fields as extension data. Nested members go to the Write and
 * Read overloads for their own types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.Zaltatix
{
  public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes a PlayerMsg as fields 1 to 27 in ascending order, then its extension data. The value
    /// that suppresses a field differs by member: 0 for user_id, null or empty for nick_name, false
    /// for the bools, null for nested messages and -1 for the other numbers.
    /// </summary>
    private static void Write(global::com.star.light.proto.player.PlayerMsg obj, ProtoWriter writer)
    {
      // Only the exact PlayerMsg type is accepted. A derived instance throws instead of being
      // written without its extra members.
      if (obj.GetType() != typeof(global::com.star.light.proto.player.PlayerMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.PlayerMsg), obj.GetType());
      // user_id is skipped at 0, so a value of -1 here is still written. As a negative int64
      // varint, that costs ten bytes.
      long __user_id = (long)(obj.user_id);
      if(__user_id != (long)0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__user_id, writer);
      }
      string __nick_name = obj.nick_name;
      if(__nick_name != null && __nick_name != "") {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(__nick_name, writer);
      }
      // For this and the other int members, -1 means "not sent" while 0 is written. For example,
      // gold = 0 emits field 4 with value 0, and gold = -1 emits nothing. On reading, an absent
      // field leaves the target's current value untouched.
      int __templateId = (int)(obj.templateId);
      if(__templateId != (int)-1) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__templateId, writer);
      }
      int __gold = (int)(obj.gold);
      if(__gold != (int)-1) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__gold, writer);
      }
      int __diamond = (int)(obj.diamond);
      if(__diamond != (int)-1) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__diamond, writer);
      }
      int __state = (int)(obj.state);
      if(__state != (int)-1) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__state, writer);
      }
      int __level = (int)(obj.level);
      if(__level != (int)-1) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__level, writer);
      }
      int __exp = (int)(obj.exp);
      if(__exp != (int)-1) {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__exp, writer);
      }
      int __noviceProcess = (int)(obj.noviceProcess);
      if(__noviceProcess != (int)-1) {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__noviceProcess, writer);
      }
      int __fightStrength = (int)(obj.fightStrength);
      if(__fightStrength != (int)-1) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__fightStrength, writer);
      }
      // The sub-message is length-prefixed: StartSubItem reserves the prefix and EndSubItem fills
      // it in after the nested Write. Each StartSubItem must be paired with its own EndSubItem.
      global::com.star.light.proto.player.HeroMsg __hero_info = obj.hero_info;
      if (__hero_info != null)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(__hero_info, writer);
        Write(__hero_info, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // The list is written unpacked, one field-12 header per card. A null list and an empty list
      // both produce no bytes.
      List<global::com.star.light.proto.player.CardMsg> __card = obj.card;
      if (__card != null)
      {
        List<global::com.star.light.proto.player.CardMsg>.Enumerator enumerator = __card.GetEnumerator();
        while (enumerator.MoveNext())
        {
          global::com.star.light.proto.player.CardMsg item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Bools are written only when true, so false and absent read back the same way.
      bool __isInBattle = (bool)(obj.isInBattle);
      if(__isInBattle != (bool)false) {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__isInBattle, writer);
      }
      bool __isRobet = (bool)(obj.isRobet);
      if(__isRobet != (bool)false) {
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__isRobet, writer);
      }
      global::com.star.light.proto.player.CardMsg __uniqueCard = obj.uniqueCard;
      if (__uniqueCard != null)
      {
        ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(__uniqueCard, writer);
        Write(__uniqueCard, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      int __score = (int)(obj.score);
      if(__score != (int)-1) {
        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__score, writer);
      }
      int __battleTimes = (int)(obj.battleTimes);
      if(__battleTimes != (int)-1) {
        ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__battleTimes, writer);
      }
      int __arenaLvl = (int)(obj.arenaLvl);
      if(__arenaLvl != (int)-1) {
        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__arenaLvl, writer);
      }
      int __winNum = (int)(obj.winNum);
      if(__winNum != (int)-1) {
        ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__winNum, writer);
      }
      int __threeMedalWinNum = (int)(obj.threeMedalWinNum);
      if(__threeMedalWinNum != (int)-1) {
        ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__threeMedalWinNum, writer);
      }
      int __historyMaxScore = (int)(obj.historyMaxScore);
      if(__historyMaxScore != (int)-1) {
        ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__historyMaxScore, writer);
      }
      int __currentCardGroup = (int)(obj.currentCardGroup);
      if(__currentCardGroup != (int)-1) {
        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__currentCardGroup, writer);
      }
      // guildId uses -1 as its skip value, unlike user_id, which uses 0 although both are int64.
      long __guildId = (long)(obj.guildId);
      if(__guildId != (long)-1) {
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__guildId, writer);
      }
      int __denoteTime = (int)(obj.denoteTime);
      if(__denoteTime != (int)-1) {
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__denoteTime, writer);
      }
      int __denoteTotal = (int)(obj.denoteTotal);
      if(__denoteTotal != (int)-1) {
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__denoteTotal, writer);
      }
      int __seekHelpTime = (int)(obj.seekHelpTime);
      if(__seekHelpTime != (int)-1) {
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__seekHelpTime, writer);
      }
      int __facebookState = (int)(obj.facebookState);
      if(__facebookState != (int)-1) {
        ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__facebookState, writer);
      }
      // This re-emits unknown fields captured by an earlier Read into this object, so data from
      // other schema versions survives a round trip.
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj if one is supplied, otherwise creates one. Fields missing from the input keep the
    /// object's existing values rather than being reset. A field that appears twice keeps the last
    /// scalar value, or merges for nested messages.
    /// </summary>
    private static global::com.star.light.proto.player.PlayerMsg Read(global::com.star.light.proto.player.PlayerMsg obj, ProtoReader reader)
    {
      int key;
      // ReadFieldHeader returns the field number, or 0 or less at the end of the stream or current
      // sub-item. That ends the loop.
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        case 1: {
          // The object is created lazily here and in every case, and registered with the reader
          // through NoteObject before any member is set.
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.user_id = (long)reader.ReadInt64();
          break;
        }
        case 2: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          var newValue = (string)reader.ReadString();
          // A null result leaves nick_name as it was. An empty string is still assigned.
          if (newValue != null) obj.nick_name = newValue;
          break;
        }
        case 3: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.templateId = (int)reader.ReadInt32();
          break;
        }
        case 4: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.gold = (int)reader.ReadInt32();
          break;
        }
        case 5: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.diamond = (int)reader.ReadInt32();
          break;
        }
        case 6: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.state = (int)reader.ReadInt32();
          break;
        }
        case 7: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.level = (int)reader.ReadInt32();
          break;
        }
        case 8: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.exp = (int)reader.ReadInt32();
          break;
        }
        case 9: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.noviceProcess = (int)reader.ReadInt32();
          break;
        }
        case 10: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.fightStrength = (int)reader.ReadInt32();
          break;
        }
        case 11: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          // The existing hero_info is passed in, so a repeated field 11 merges into the same
          // HeroMsg instead of replacing it.
          var subItemToken = ProtoReader.StartSubItem(reader);
          var newValue = (global::com.star.light.proto.player.HeroMsg)Read(obj.hero_info, reader);
          ProtoReader.EndSubItem(subItemToken, reader);
          // The result is assigned only when non-null, so a value already present is never cleared
          // by this case.
          if (newValue != null) obj.hero_info = newValue;
          break;
        }
        case 12: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          List<global::com.star.light.proto.player.CardMsg> list = obj.card;
          if (list == null)
          {
            list = new List<global::com.star.light.proto.player.CardMsg>();
          }
          // The field number is kept so consecutive field-12 entries can be read in one pass.
          // TryReadFieldHeader consumes the next header only if it matches.
          int fieldNumber = reader.FieldNumber;
          do
          {
            List<global::com.star.light.proto.player.CardMsg> target = list;
            var subItemToken = ProtoReader.StartSubItem(reader);
            // A null target is passed, so each card becomes a fresh CardMsg and is added in stream
            // order.
            var item = Read((global::com.star.light.proto.player.CardMsg) null, reader);
            ProtoReader.EndSubItem(subItemToken, reader);
            target.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 13: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.isInBattle = (bool)reader.ReadBoolean();
          break;
        }
        case 14: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.isRobet = (bool)reader.ReadBoolean();
          break;
        }
        case 15: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          var subItemToken = ProtoReader.StartSubItem(reader);
          // uniqueCard merges like hero_info: an existing CardMsg is filled rather than replaced.
          var newValue = (global::com.star.light.proto.player.CardMsg)Read(obj.uniqueCard, reader);
          ProtoReader.EndSubItem(subItemToken, reader);
          if (newValue != null) obj.uniqueCard = newValue;
          break;
        }
        case 16: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.score = (int)reader.ReadInt32();
          break;
        }
        case 17: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.battleTimes = (int)reader.ReadInt32();
          break;
        }
        case 18: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.arenaLvl = (int)reader.ReadInt32();
          break;
        }
        case 19: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.winNum = (int)reader.ReadInt32();
          break;
        }
        case 20: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.threeMedalWinNum = (int)reader.ReadInt32();
          break;
        }
        case 21: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.historyMaxScore = (int)reader.ReadInt32();
          break;
        }
        case 22: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.currentCardGroup = (int)reader.ReadInt32();
          break;
        }
        case 23: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.guildId = (long)reader.ReadInt64();
          break;
        }
        case 24: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.denoteTime = (int)reader.ReadInt32();
          break;
        }
        case 25: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.denoteTotal = (int)reader.ReadInt32();
          break;
        }
        case 26: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.seekHelpTime = (int)reader.ReadInt32();
          break;
        }
        case 27: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          obj.facebookState = (int)reader.ReadInt32();
          break;
        }
        // Unrecognised field numbers are stored as extension data on obj, and the matching Write
        // re-emits them.
        default: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
          reader.AppendExtensionData(obj);
          break;
        }
      }
      // Empty input, or a sub-item with no fields, still yields a new object rather than null.
      if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PlayerMsg(), reader);
      return obj;
    }
    /// <summary>
    /// Writes a PropertyMsg as fields 1 to 8, then its extension data. Numbers are skipped at 0,
    /// bools at false and param_3 when null or empty. This differs from PlayerMsg's -1 convention.
    /// </summary>
    private static void Write(global::com.star.light.proto.player.PropertyMsg obj, ProtoWriter writer)
    {
      // A derived instance throws, as in the PlayerMsg writer.
      if (obj.GetType() != typeof(global::com.star.light.proto.player.PropertyMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.star.light.proto.player.PropertyMsg), obj.GetType());
      long __param_1 = (long)(obj.param_1);
      if(__param_1 != (long)0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__param_1, writer);
      }
      long __param_2 = (long)(obj.param_2);
      if(__param_2 != (long)0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__param_2, writer);
      }
      string __param_3 = obj.param_3;
      if(__param_3 != null && __param_3 != "") {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(__param_3, writer);
      }
      // param_4 is written unpacked, each long with its own field-4 header. The reader also
      // accepts the packed form.
      List<long> __param_4 = obj.param_4;
      if (__param_4 != null)
      {
        List<long>.Enumerator enumerator = __param_4.GetEnumerator();
        while (enumerator.MoveNext())
        {
          long item = enumerator.Current;
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
          ProtoWriter.WriteInt64(item, writer);
        }
      }
      bool __param_5 = (bool)(obj.param_5);
      if(__param_5 != (bool)false) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__param_5, writer);
      }
      long __param_6 = (long)(obj.param_6);
      if(__param_6 != (long)0) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(__param_6, writer);
      }
      bool __param_7 = (bool)(obj.param_7);
      if(__param_7 != (bool)false) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(__param_7, writer);
      }
      // param_8 is skipped at 0, so -1 is written here. In PlayerMsg, -1 is the skip value.
      int __param_8 = (int)(obj.param_8);
      if(__param_8 != (int)0) {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(__param_8, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields into obj, or into a new PropertyMsg. The loop, lazy creation, null-string
    /// handling and extension-data handling follow the PlayerMsg reader.
    /// </summary>
    private static global::com.star.light.proto.player.PropertyMsg Read(global::com.star.light.proto.player.PropertyMsg obj, ProtoReader reader)
    {
      int key;
      while((key = reader.ReadFieldHeader()) > 0) switch(key) {
        case 1: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          obj.param_1 = (long)reader.ReadInt64();
          break;
        }
        case 2: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          obj.param_2 = (long)reader.ReadInt64();
          break;
        }
        case 3: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          var newValue = (string)reader.ReadString();
          if (newValue != null) obj.param_3 = newValue;
          break;
        }
        case 4: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          List<long> list = obj.param_4;
          if (list == null)
          {
            list = new List<long>();
          }
          // A length-delimited wire type means a packed block of varints. Otherwise each element
          // arrived with its own header.
          if (reader.WireType == WireType.String)
          {
            // HasSubValue keeps returning true while bytes remain inside the packed block. For
            // example, a block of three varints adds three longs.
            var subItemToken = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader)) list.Add(reader.ReadInt64());
            ProtoReader.EndSubItem(subItemToken, reader);
          }
          else
          {
            // Unpacked form: this reads the current element, then keeps reading while the next
            // header is field 4 again. A field 4 that appears later, after other fields, re-enters
            // this case.
            do
            {
              list.Add(reader.ReadInt64());
            }
            while (reader.TryReadFieldHeader(4));
          }
          break;
        }
        case 5: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          obj.param_5 = (bool)reader.ReadBoolean();
          break;
        }
        case 6: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          obj.param_6 = (long)reader.ReadInt64();
          break;
        }
        case 7: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          obj.param_7 = (bool)reader.ReadBoolean();
          break;
        }
        case 8: {
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          // This is read as int32, matching how the writer emits it.
          obj.param_8 = (int)reader.ReadInt32();
          break;
        }
        default: {
          // Unknown fields are kept as extension data on obj.
          if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
          reader.AppendExtensionData(obj);
          break;
        }
      }
      // With no fields read, a new empty PropertyMsg is returned instead of null.
      if (obj == null) ProtoReader.NoteObject(obj = new global::com.star.light.proto.player.PropertyMsg(), reader);
      return obj;
    }
  }
}
