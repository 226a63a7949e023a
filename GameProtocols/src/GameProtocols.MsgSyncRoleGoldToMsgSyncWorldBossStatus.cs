/*
 * Serializes and deserializes a set of game sync result messages with protobuf-net's ProtoWriter
 * and ProtoReader, as static Write and Read overloads on the GameProtocols type model. Each Write
 * first rejects subtypes by exact type check. It then emits only fields that differ from their
 * default (non-empty strings, non-zero numbers, non-null lists) and finally re-appends any stored
 * extension data. Each Read loops over field headers until the reader reports none, creates the
 * message on the first header it sees, routes known field numbers to properties and keeps unknown
 * ones as extension data. It returns a fresh instance even for an empty payload. List entries are
 * length-delimited sub-items handled by the overload for the element type between paired
 * StartSubItem and EndSubItem calls.
 */
namespace game.service.data
{
using System;
using ProtoBuf;
using System.Collections.Generic;
    
public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Merges fields 1 to 3 into message, or into a new instance when message is null: field 1 is
    /// the Result string and fields 2 and 3 are int32 varints. For example, a payload holding only
    /// field 2 with value 1500 returns an object with FightPower 1500, while Result and
    /// TeamFightPower keep whatever the constructor gave them.
    /// </summary>
    private static MsgSyncRoleFightPowerResult Read(MsgSyncRoleFightPowerResult message, ProtoBuf.ProtoReader reader) {
    int field;
    // ReadFieldHeader yields the next field number, or zero at the end of the message or current
    // sub-item, which ends the loop; fields may arrive in any order, and a scalar field seen twice
    // keeps the later value.
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        // The instance is built lazily on the first header, and NoteObject registers it with the
        // reader so reference tracking sees the same object the caller gets back; the same null
        // check repeats in every branch because any field may come first.
        if ((((object)message) == (null))) {
          MsgSyncRoleFightPowerResult created = new MsgSyncRoleFightPowerResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        // A null string leaves the existing Result untouched instead of clearing it, which matters
        // when merging into a message passed in by the caller.
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleFightPowerResult created = new MsgSyncRoleFightPowerResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        // ReadInt32 decodes a plain varint, so a negative power read here was sent in the ten-byte
        // sign-extended form protobuf uses for negative int32 values.
        message.FightPower = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 3)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleFightPowerResult created = new MsgSyncRoleFightPowerResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.TeamFightPower = ((int)(reader.ReadInt32()));
        continue;
      }
      // Every field number other than 1, 2 or 3 reaches this point; the message must exist first
      // so the raw field can be stored as extension data rather than dropped.
      if ((((object)message) == (null))) {
        MsgSyncRoleFightPowerResult created = new MsgSyncRoleFightPowerResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    // An empty payload never enters the loop, so this still hands back a new, registered instance
    // instead of null.
    if ((((object)message) == (null))) {
      MsgSyncRoleFightPowerResult created = new MsgSyncRoleFightPowerResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Emits Result as field 1 and Gold as field 2, each skipped at its default; a message with
  /// Result "" and Gold 0 writes no fields at all apart from stored extension data, and Read then
  /// returns an instance holding only initial values.
  /// </summary>
  private static void Write(MsgSyncRoleGoldResult message, ProtoBuf.ProtoWriter writer) {
    // Comparing exact Type objects rejects subclasses, since only the fields listed below are
    // written; ThrowUnexpectedSubtype raises instead of sending a partial message.
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncRoleGoldResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncRoleGoldResult), message.GetType());
    }
    string result = message.Result;
    // Null and empty both skip field 1, so a reader cannot tell the two apart; on the receiving
    // side Result stays at its initial value in either case.
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    int gold = message.Gold;
    // Zero is the protobuf default and is left out; a non-zero value such as 250 is written as the
    // header for field 2 with wire type Variant, followed by its varint bytes.
    if ((gold != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
    }
    // Unknown fields captured by an earlier Read are written back after the known ones, so a
    // message passed through this code keeps fields this model does not describe.
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Counterpart of the Gold Write: field 1 goes to Result, field 2 to Gold and anything else to
  /// extension data; passing an existing message merges the payload into it rather than replacing
  /// it.
  /// </summary>
  private static MsgSyncRoleGoldResult Read(MsgSyncRoleGoldResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleGoldResult created = new MsgSyncRoleGoldResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleGoldResult created = new MsgSyncRoleGoldResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.Gold = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncRoleGoldResult created = new MsgSyncRoleGoldResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncRoleGoldResult created = new MsgSyncRoleGoldResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Same layout as the Gold pair with Level as field 2; a level of 0 is never sent, so the
  /// receiver sees the property's initial value in its place.
  /// </summary>
  private static void Write(MsgSyncRoleLevelResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncRoleLevelResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncRoleLevelResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    int level = message.Level;
    if ((level != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(level, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Mirrors the Level Write above: field 1 to Result, field 2 to Level, unknown numbers to
  /// extension data, and a new instance when nothing was read.
  /// </summary>
  private static MsgSyncRoleLevelResult Read(MsgSyncRoleLevelResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleLevelResult created = new MsgSyncRoleLevelResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleLevelResult created = new MsgSyncRoleLevelResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.Level = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncRoleLevelResult created = new MsgSyncRoleLevelResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncRoleLevelResult created = new MsgSyncRoleLevelResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Writes Result, then each SyncTasks entry as its own field-2 record; a null or empty list
  /// writes nothing for field 2, and a list of three tasks produces three consecutive field-2
  /// records in list order.
  /// </summary>
  private static void Write(MsgSyncRoleTaskStatusResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncRoleTaskStatusResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncRoleTaskStatusResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    System.Collections.Generic.List<StructSyncTask> tasks = message.SyncTasks;
    if ((tasks != null)) {
      System.Collections.Generic.List<StructSyncTask> list = tasks;
      // Each entry gets its own header, the repeated non-packed form that the matching Read
      // consumes with its do/while loop.
      for (int index = 0; (index < list.Count); index = (index + 1)) {
        StructSyncTask task = list[index];
        {
          // Wire type String marks a length-delimited payload: StartSubItem opens the nested
          // record, the element Write fills its body and EndSubItem closes it with the correct
          // length, so the three calls must stay together and in this order.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(task, writer);
          // Overload resolution on the static element type selects the Write for StructSyncTask.
          Write(task, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Reads Result from field 1 and one StructSyncTask per field-2 record, passing unknown fields to
  /// extension data.
  /// </summary>
  private static MsgSyncRoleTaskStatusResult Read(MsgSyncRoleTaskStatusResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleTaskStatusResult created = new MsgSyncRoleTaskStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncRoleTaskStatusResult created = new MsgSyncRoleTaskStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        System.Collections.Generic.List<StructSyncTask> tasks = message.SyncTasks;
        if ((((object)(tasks)) == (null))) {
          tasks = new System.Collections.Generic.List<StructSyncTask>();
        }
        // The current field number is saved so the do/while keeps consuming records only while the
        // next header repeats it; TryReadFieldHeader leaves a different header unread, and the
        // outer loop then dispatches it normally.
        int fieldNumber;
        fieldNumber = reader.FieldNumber;
        do {
          // The sub-item token bounds the nested Read to this entry's length, so its own loop sees
          // end-of-message at the entry's end; the null seed makes it create a fresh
          // StructSyncTask for every entry.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          StructSyncTask task = Read(((StructSyncTask)(null)), reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          tasks.Add(task);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncRoleTaskStatusResult created = new MsgSyncRoleTaskStatusResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncRoleTaskStatusResult created = new MsgSyncRoleTaskStatusResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Writes Result as field 1 and each SystemTimes entry as a separate length-delimited field-2
  /// record, using the StructSystemTimes overload below for each body.
  /// </summary>
  private static void Write(MsgSyncSystemTimesResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncSystemTimesResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncSystemTimesResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes> systemTimes = message.SystemTimes;
    if ((systemTimes != null)) {
      System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes> list = systemTimes;
      for (int index = 0; (index < list.Count); index = (index + 1)) {
        MsgSyncSystemTimesResult.StructSystemTimes entry = list[index];
        {
          // As with the task list, header, StartSubItem, nested Write and EndSubItem must stay in
          // this order for the length prefix to match the body.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(entry, writer);
          Write(entry, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Reads Result and a run of StructSystemTimes entries; the nested Read for each entry runs
  /// inside its own sub-item bounds.
  /// </summary>
  private static MsgSyncSystemTimesResult Read(MsgSyncSystemTimesResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncSystemTimesResult created = new MsgSyncSystemTimesResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncSystemTimesResult created = new MsgSyncSystemTimesResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes> systemTimes = message.SystemTimes;
        if ((((object)(systemTimes)) == (null))) {
          systemTimes = new System.Collections.Generic.List<MsgSyncSystemTimesResult.StructSystemTimes>();
        }
        int fieldNumber;
        // Only adjacent field-2 records are gathered in one pass of the do/while; a field-2 record
        // that appears after some other field re-enters this branch on a later outer iteration.
        fieldNumber = reader.FieldNumber;
        do {
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          MsgSyncSystemTimesResult.StructSystemTimes entry = Read(((MsgSyncSystemTimesResult.StructSystemTimes)(null)), reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          systemTimes.Add(entry);
        }
        while (reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncSystemTimesResult created = new MsgSyncSystemTimesResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncSystemTimesResult created = new MsgSyncSystemTimesResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Nested record of three int32 varints, each omitted at zero; an entry with SystemType 3,
  /// SystemTimes 0 and SystemFreeTimes 2 writes only fields 1 and 3. The enclosing message's Write
  /// supplies the length prefix around this body.
  /// </summary>
  private static void Write(MsgSyncSystemTimesResult.StructSystemTimes message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncSystemTimesResult.StructSystemTimes))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncSystemTimesResult.StructSystemTimes), message.GetType());
    }
    int systemType = message.SystemType;
    if ((systemType != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(systemType, writer);
    }
    int systemTimes = message.SystemTimes;
    if ((systemTimes != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(systemTimes, writer);
    }
    int systemFreeTimes = message.SystemFreeTimes;
    if ((systemFreeTimes != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(systemFreeTimes, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Called with null for each list entry, so it normally builds the instance itself; its loop ends
  /// at the sub-item boundary set by the caller, not at the end of the outer message.
  /// </summary>
  private static MsgSyncSystemTimesResult.StructSystemTimes Read(MsgSyncSystemTimesResult.StructSystemTimes message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncSystemTimesResult.StructSystemTimes created = new MsgSyncSystemTimesResult.StructSystemTimes();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.SystemType = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncSystemTimesResult.StructSystemTimes created = new MsgSyncSystemTimesResult.StructSystemTimes();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.SystemTimes = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 3)) {
        if ((((object)message) == (null))) {
          MsgSyncSystemTimesResult.StructSystemTimes created = new MsgSyncSystemTimesResult.StructSystemTimes();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.SystemFreeTimes = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncSystemTimesResult.StructSystemTimes created = new MsgSyncSystemTimesResult.StructSystemTimes();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncSystemTimesResult.StructSystemTimes created = new MsgSyncSystemTimesResult.StructSystemTimes();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Writes Result as field 1 and TowerCoin as a field-2 varint, omitting each at its default, then
  /// appends extension data.
  /// </summary>
  private static void Write(MsgSyncTowerCoinResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncTowerCoinResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncTowerCoinResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    int towerCoin = message.TowerCoin;
    if ((towerCoin != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(towerCoin, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Field 1 sets Result, field 2 sets TowerCoin, any other number is kept as extension data so a
  /// later Write can re-emit it.
  /// </summary>
  private static MsgSyncTowerCoinResult Read(MsgSyncTowerCoinResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncTowerCoinResult created = new MsgSyncTowerCoinResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncTowerCoinResult created = new MsgSyncTowerCoinResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.TowerCoin = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncTowerCoinResult created = new MsgSyncTowerCoinResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncTowerCoinResult created = new MsgSyncTowerCoinResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Writes Result and five int32 fields numbered 2 to 6, each omitted independently at zero; with
  /// Exp 40, MaxExp 100 and everything else zero, only the headers for fields 2 and 3 and their
  /// values are written.
  /// </summary>
  private static void Write(MsgSyncVipExpResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncVipExpResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncVipExpResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    int exp = message.Exp;
    if ((exp != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
    }
    int maxExp = message.MaxExp;
    if ((maxExp != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(maxExp, writer);
    }
    int level = message.Level;
    if ((level != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(level, writer);
    }
    int fastFightTimes = message.FastFightTimes;
    if ((fastFightTimes != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(fastFightTimes, writer);
    }
    int buyCoinTimes = message.BuyCoinTimes;
    if ((buyCoinTimes != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(buyCoinTimes, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Maps fields 1 to 6 back onto Result, Exp, MaxExp, Level, FastFightTimes and BuyCoinTimes; a
  /// field missing from the payload leaves its property at the value it had before the call.
  /// </summary>
  private static MsgSyncVipExpResult Read(MsgSyncVipExpResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncVipExpResult created = new MsgSyncVipExpResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncVipExpResult created = new MsgSyncVipExpResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.Exp = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 3)) {
        if ((((object)message) == (null))) {
          MsgSyncVipExpResult created = new MsgSyncVipExpResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.MaxExp = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 4)) {
        if ((((object)message) == (null))) {
          MsgSyncVipExpResult created = new MsgSyncVipExpResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.Level = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 5)) {
        if ((((object)message) == (null))) {
          MsgSyncVipExpResult created = new MsgSyncVipExpResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.FastFightTimes = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((field == 6)) {
        if ((((object)message) == (null))) {
          MsgSyncVipExpResult created = new MsgSyncVipExpResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.BuyCoinTimes = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncVipExpResult created = new MsgSyncVipExpResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncVipExpResult created = new MsgSyncVipExpResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Writes two strings, then BossHp and BossMaxHp as unsigned 64-bit varints and IsAlive as an
  /// int32; with BossHp 0 and BossMaxHp 5000 only field 4 is written, so the reader keeps BossHp at
  /// its initial value.
  /// </summary>
  private static void Write(MsgSyncWorldBossStatusResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSyncWorldBossStatusResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSyncWorldBossStatusResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    string resultMsg = message.ResultMsg;
    // ResultMsg follows the same rule as Result: null or empty means field 2 is not written.
    if (((resultMsg != null) 
                && (resultMsg != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(resultMsg, writer);
    }
    ulong bossHp = message.BossHp;
    // WriteUInt64 keeps the full unsigned range, so hit points above long.MaxValue still encode,
    // at up to ten varint bytes.
    if ((bossHp != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt64(bossHp, writer);
    }
    ulong bossMaxHp = message.BossMaxHp;
    if ((bossMaxHp != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt64(bossMaxHp, writer);
    }
    int isAlive = message.IsAlive;
    // IsAlive is an int rather than a bool, so any non-zero value, not just 1, is sent as written.
    if ((isAlive != 0)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(isAlive, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }

  /// <summary>
  /// Reads both strings, the two 64-bit hit point values and IsAlive; unknown fields go to
  /// extension data, and an empty payload yields a new default instance.
  /// </summary>
  private static MsgSyncWorldBossStatusResult Read(MsgSyncWorldBossStatusResult message, ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      // Scratch local shared by fields 3 and 4; it is assigned right before each use, so nothing
      // carries over between loop iterations.
      ulong hpValue;
      if ((field == 1)) {
        if ((((object)message) == (null))) {
          MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string result;
        result = reader.ReadString();
        if ((result != null)){
          message.Result = result;
        }
        continue;
      }
      if ((field == 2)) {
        if ((((object)message) == (null))) {
          MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        string resultMsg;
        resultMsg = reader.ReadString();
        if ((resultMsg != null)){
          message.ResultMsg = resultMsg;
        }
        continue;
      }
      if ((field == 3)) {
        if ((((object)message) == (null))) {
          MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        // ReadUInt64 matches the writer's unsigned encoding; reading these fields as signed would
        // turn values above long.MaxValue negative.
        hpValue = reader.ReadUInt64();
        message.BossHp = hpValue;
        continue;
      }
      if ((field == 4)) {
        if ((((object)message) == (null))) {
          MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        hpValue = reader.ReadUInt64();
        message.BossMaxHp = hpValue;
        continue;
      }
      if ((field == 5)) {
        if ((((object)message) == (null))) {
          MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
          ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
          message = created;
        }
        message.IsAlive = ((int)(reader.ReadInt32()));
        continue;
      }
      if ((((object)message) == (null))) {
        MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
        ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
        message = created;
      }
      reader.AppendExtensionData(((ProtoBuf.IExtensible)(message)));
    }
    if ((((object)message) == (null))) {
      MsgSyncWorldBossStatusResult created = new MsgSyncWorldBossStatusResult();
      ProtoBuf.ProtoReader.NoteObject(((object)(created)), reader);
      message = created;
    }
    return message;
  }

  /// <summary>
  /// Writes Result, then NewItemInfos as field-2 records, ItemInfos as field-3 records and ItemIds
  /// as field-4 values; both item lists share the element type and its Write overload, so only the
  /// field number tells a reader which list an entry belongs to.
  /// </summary>
  private static void Write(MsgSysPackChangeResult message, ProtoBuf.ProtoWriter writer) {
    if ((((object)(message.GetType())) != ((object)(typeof(MsgSysPackChangeResult))))) {
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSysPackChangeResult), message.GetType());
    }
    string result = message.Result;
    if (((result != null) 
                && (result != ""))) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(result, writer);
    }
    System.Collections.Generic.List<SturctItemInfo> newItemInfos = message.NewItemInfos;
    if ((newItemInfos != null)) {
      System.Collections.Generic.List<SturctItemInfo> list = newItemInfos;
      for (int index = 0; (index < list.Count); index = (index + 1)) {
        SturctItemInfo itemInfo = list[index];
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          // Same nested-record sequence as the other lists: StartSubItem, the element Write, then
          // EndSubItem to close the length-delimited body.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemInfo, writer);
          Write(itemInfo, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    System.Collections.Generic.List<SturctItemInfo> itemInfos = message.ItemInfos;
    if ((itemInfos != null)) {
      System.Collections.Generic.List<SturctItemInfo> list = itemInfos;
      for (int index = 0; (index < list.Count); index = (index + 1)) {
        SturctItemInfo itemInfo = list[index];
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          // Identical handling to the loop above except for field number 3.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemInfo, writer);
          Write(itemInfo, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // ItemIds are written unpacked: each id gets its own field-4 Variant header, so the list [5,
    // 7] becomes two header and value pairs rather than one length-prefixed block. Unlike the
    // scalar fields, an id of 0 is still written here.
    System.Collections.Generic.List<int> itemIds = message.ItemIds;
    if ((itemIds != null)) {
      System.Collections.Generic.List<int> ids = itemIds;
      for (int index = 0; (index < ids.Count); index = (index + 1)) {
        int itemId = ids[index];
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
        }
      }
    }
    // Stored unknown fields go out last, after all three lists.
    ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(message)), writer);
  }
}
}
