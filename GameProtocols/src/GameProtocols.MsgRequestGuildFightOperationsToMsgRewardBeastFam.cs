/*
 * Converts game request and result messages to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader directly rather than through reflection. Each Write
 * checks the exact runtime type. It emits only the fields that hold a value, wrapping nested
 * messages in length-delimited sub-items, and ends by replaying any unknown fields kept from an
 * earlier read. Each Read loops over field headers and creates the target object on first need. It
 * assigns known fields by number and appends unknown ones to the object's extension data, so a
 * read followed by a write keeps fields this code does not understand. Nested messages are handled
 * by the matching Write and Read overloads of the same partial class, so one top-level call walks
 * the whole object tree.
 */
namespace game.service.data {
  public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Deserializes a request that carries only a CharacterId in field 1. ReadFieldHeader
        /// returns 0 at the end of the message or sub-item, which ends the loop. A non-null obj
        /// passed in is filled in place, so fields absent from the input keep their current values.
        /// </summary>
        private static game.service.data.MsgRequestGuildFightOperationsData Read(game.service.data.MsgRequestGuildFightOperationsData obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            // NoteObject registers the freshly built instance with the reader, so the reader knows
            // the object under construction before any field is stored into it.
            if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.CharacterId = reader.ReadInt32();break;
        }
          // With an empty payload the loop never runs and obj may still be null; creating it here
          // means Read never returns null. A zero-length message yields an object whose
          // CharacterId is 0.
          if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Rejects subclasses through ThrowUnexpectedSubtype, because this method only knows the
          /// field layout of this exact type and would silently drop a subclass's extra members.
          /// </summary>
          private static void Write(game.service.data.MsgRequestGuildFightOperationsResult obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgRequestGuildFightOperationsResult)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgRequestGuildFightOperationsResult), obj.GetType());  }
            // Null and empty strings are both left off the wire. A Result of "" therefore reads
            // back as whatever the constructor sets, the same as an unsent field.
            if (obj.Result != null)
            {
                if(obj.Result != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
            }
            }
            if (obj.ResultMsg != null)
            {
                if(obj.ResultMsg != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
            }
            }
            if (obj.Operations != null)
            {
                // Field 3 is a nested message, so it uses wire type String, the length-delimited
                // form, rather than a type of its own.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed scope, and the token it returns must go to the
            // matching EndSubItem so the writer can close that scope.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)obj.Operations, writer);
            // Resolves to the StructGuildOperationData overload of Write in this partial class,
            // which writes the nested fields inside the open sub-item.
            Write(obj.Operations, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
            // Unknown fields captured by Read are written after all known fields, so a message
            // that passes through this model keeps them.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the guild operations result: two strings and one nested
          /// StructGuildOperationData. Unknown fields go to extension data.
          /// </summary>
          private static game.service.data.MsgRequestGuildFightOperationsResult Read(game.service.data.MsgRequestGuildFightOperationsResult obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // The read string is assigned only when it is non-null, so the property keeps its prior
        // value otherwise.
        string __vx_Result = reader.ReadString(); if(__vx_Result != null) obj.Result = __vx_Result; break;
            
        case 2:
            if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_ResultMsg = reader.ReadString(); if(__vx_ResultMsg != null) obj.ResultMsg = __vx_ResultMsg; break;
            
        case 3:
            if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Opens the length-delimited scope of the nested message. Reads inside it stop at the
        // scope's end, not at the end of the outer message.
        ProtoBuf.SubItemToken __vx_Operations_hdl=ProtoBuf.ProtoReader.StartSubItem(reader);
        // The existing obj.Operations is passed as the target. If field 3 appears twice, the
        // second occurrence merges into the same instance instead of replacing it.
        game.service.data.StructGuildOperationData __vx_Operations;__vx_Operations=Read(obj.Operations, reader);
        // Closes the nested scope so the outer loop resumes right after the sub-message's bytes.
        ProtoBuf.ProtoReader.EndSubItem(__vx_Operations_hdl, reader);
        if(__vx_Operations != null) obj.Operations = __vx_Operations; break;
        }
          if (obj == null) {obj =  new game.service.data.MsgRequestGuildFightOperationsResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// A CharacterId of 0 is not written at all. Read then leaves it at its default, so 0 and
          /// an absent field look the same to the receiver.
          /// </summary>
          private static void Write(game.service.data.MsgResetFightTowerData obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgResetFightTowerData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgResetFightTowerData), obj.GetType());  }
            
              if(obj.CharacterId != default(int)){
                  
            // Int32 values go out as varints. A negative value sign-extends to the full 10-byte
            // varint, while small positive values such as 42 take a single byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the tower-reset request, the same single-field layout as the other
          /// CharacterId-only messages here: field 1 as an int32, all else to extension data.
          /// </summary>
          private static game.service.data.MsgResetFightTowerData Read(game.service.data.MsgResetFightTowerData obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.CharacterId = reader.ReadInt32();break;
        }
          if (obj == null) {obj =  new game.service.data.MsgResetFightTowerData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the tower-reset result, two strings followed by seven int fields numbered 3 to
          /// 9. Each int is skipped when it is 0.
          /// </summary>
          private static void Write(game.service.data.MsgResetFightTowerResult obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgResetFightTowerResult)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgResetFightTowerResult), obj.GetType());  }
            if (obj.Result != null)
            {
                if(obj.Result != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
            }
            }
            if (obj.ResultMsg != null)
            {
                if(obj.ResultMsg != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
            }
            }
            
              // Only non-zero counters reach the wire. A result with TowerLayer 0 and
              // TowerMaxLayer 5 emits field 4 but not field 3.
              if(obj.TowerLayer != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerLayer, writer);
            }
            
              if(obj.TowerMaxLayer != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerMaxLayer, writer);
            }
            
              if(obj.TowerCoin != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerCoin, writer);
            }
            
              if(obj.TowerResetTimes != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerResetTimes, writer);
            }
            
              if(obj.TowerResetFreeTimes != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerResetFreeTimes, writer);
            }
            
              if(obj.TowerGetRewardFlg != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerGetRewardFlg, writer);
            }
            
              if(obj.TowerFastFightStartTime != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TowerFastFightStartTime, writer);
            }
            // Extension data again goes last, after field 9, preserving any fields read from a
            // newer or different layout.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the tower-reset result. A repeated scalar field overwrites the earlier value: if
          /// field 3 arrives as 2 and then 4, TowerLayer ends as 4.
          /// </summary>
          private static game.service.data.MsgResetFightTowerResult Read(game.service.data.MsgResetFightTowerResult obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_Result = reader.ReadString(); if(__vx_Result != null) obj.Result = __vx_Result; break;
            
        case 2:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_ResultMsg = reader.ReadString(); if(__vx_ResultMsg != null) obj.ResultMsg = __vx_ResultMsg; break;
            
        case 3:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // ReadInt32 accepts the varint written by the matching Write. The field number alone picks
        // the case, and the wire type is not checked here.
        obj.TowerLayer = reader.ReadInt32();break;
            
        case 4:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TowerMaxLayer = reader.ReadInt32();break;
            
        case 5:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TowerCoin = reader.ReadInt32();break;
            
        case 6:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TowerResetTimes = reader.ReadInt32();break;
            
        case 7:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TowerResetFreeTimes = reader.ReadInt32();break;
            
        case 8:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TowerGetRewardFlg = reader.ReadInt32();break;
            
        case 9:
            if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TowerFastFightStartTime = reader.ReadInt32();break;
        }
          if (obj == null) {obj =  new game.service.data.MsgResetFightTowerResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the team-fight reset request: only CharacterId in field 1, omitted when 0, then
          /// any kept extension data.
          /// </summary>
          private static void Write(game.service.data.MsgResetTeamFightData obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgResetTeamFightData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgResetTeamFightData), obj.GetType());  }
            
              if(obj.CharacterId != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the team-fight reset request, filling an existing object or creating one, and
          /// never returning null.
          /// </summary>
          private static game.service.data.MsgResetTeamFightData Read(game.service.data.MsgResetTeamFightData obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.CharacterId = reader.ReadInt32();break;
        }
          if (obj == null) {obj =  new game.service.data.MsgResetTeamFightData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the team-fight reset result: Result and ResultMsg, then four int counters in
          /// fields 3 to 6, each omitted when 0.
          /// </summary>
          private static void Write(game.service.data.MsgResetTeamFightResult obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgResetTeamFightResult)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgResetTeamFightResult), obj.GetType());  }
            if (obj.Result != null)
            {
                if(obj.Result != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
            }
            }
            if (obj.ResultMsg != null)
            {
                if(obj.ResultMsg != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
            }
            }
            
              // Zero-valued counters are dropped. A receiver cannot tell a residue of 0 from a
              // missing field unless its own default is also 0.
              if(obj.TeamFightResidue != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TeamFightResidue, writer);
            }
            
              if(obj.TeamResetResidue != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TeamResetResidue, writer);
            }
            
              if(obj.TeamResetFreeResidue != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TeamResetFreeResidue, writer);
            }
            
              if(obj.TeamFightRecoveryStartTime != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.TeamFightRecoveryStartTime, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the team-fight reset result. Each case sets one property, and any unrecognized
          /// field number falls to the default branch and is kept.
          /// </summary>
          private static game.service.data.MsgResetTeamFightResult Read(game.service.data.MsgResetTeamFightResult obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_Result = reader.ReadString(); if(__vx_Result != null) obj.Result = __vx_Result; break;
            
        case 2:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_ResultMsg = reader.ReadString(); if(__vx_ResultMsg != null) obj.ResultMsg = __vx_ResultMsg; break;
            
        case 3:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TeamFightResidue = reader.ReadInt32();break;
            
        case 4:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TeamResetResidue = reader.ReadInt32();break;
            
        case 5:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TeamResetFreeResidue = reader.ReadInt32();break;
            
        case 6:
            if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.TeamFightRecoveryStartTime = reader.ReadInt32();break;
        }
          if (obj == null) {obj =  new game.service.data.MsgResetTeamFightResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the pet-resolve request: CharacterId, a repeated int PetList and a repeated
          /// nested PetFragmentList.
          /// </summary>
          private static void Write(game.service.data.MsgResolvePetData obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgResolvePetData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgResolvePetData), obj.GetType());  }
            
              if(obj.CharacterId != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
            }
            // A null list and an empty list both write nothing, so the reader cannot tell them
            // apart.
            if (obj.PetList != null){
                // PetList is written unpacked, with one header per element: [5, 7] becomes two
                // separate field-2 varint entries rather than a single length-delimited block.
                foreach(var __x in obj.PetList)
                  {ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(__x, writer); }
            
            }
                if (obj.PetFragmentList != null){
                // Each fragment is its own field-3 entry wrapped in a length-delimited sub-item
                // and written by the StaructResolvePetFragment overload of Write.
                foreach(var __x in obj.PetFragmentList)
                  {ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__x, writer);
              Write(__x, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer); }
            
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the pet-resolve request. The two list fields are read in a loop that takes in a
          /// whole run of consecutive entries with the same field number during one visit to the
          /// case.
          /// </summary>
          private static game.service.data.MsgResolvePetData Read(game.service.data.MsgResolvePetData obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.CharacterId = reader.ReadInt32();break;
            
        case 2:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {var __vx_PetList_lst = obj.PetList == null ? new System.Collections.Generic.List<int>() : obj.PetList;
                    // Any wire type other than String means the unpacked form, where each value
                    // has its own header, the form this file's Write emits.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        int __vx_PetList_fld = reader.FieldNumber;
                        // Reads one value, then TryReadFieldHeader consumes the next header only
                        // if it repeats field 2. For entries 2:5, 2:7, 3:… the loop adds 5 and 7
                        // and stops before field 3, which the outer loop then handles.
                        do {__vx_PetList_lst.Add(reader.ReadInt32());} while (reader.TryReadFieldHeader(__vx_PetList_fld));
                    } else {
                        // Wire type String means the packed form: one length-delimited block
                        // holding the varints back to back.
                        ProtoBuf.SubItemToken __vx_PetList_tok=ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue keeps returning true until the packed block's bytes are used
                        // up, so a block holding 5 and 7 adds both values and then stops.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {__vx_PetList_lst.Add(reader.ReadInt32());}
                        ProtoBuf.ProtoReader.EndSubItem(__vx_PetList_tok, reader);
                    }
                    break;} 
            
        case 3:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        {var __vx_PetFragmentList_lst = obj.PetFragmentList == null ? new System.Collections.Generic.List<game.service.data.StaructResolvePetFragment>() : obj.PetFragmentList;int __vx_PetFragmentList_fld = reader.FieldNumber;
                    do {ProtoBuf.SubItemToken __vx_PetFragmentList_tok=ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read from a null target, so every fragment is a new
                        // instance and never merges into an earlier one.
                        game.service.data.StaructResolvePetFragment __vx_PetFragmentList_item = Read((game.service.data.StaructResolvePetFragment)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(__vx_PetFragmentList_tok, reader);
                        // Consecutive field-3 entries are read in this do-while. An entry that
                        // comes after some other field starts a new visit to this case.
                        __vx_PetFragmentList_lst.Add(__vx_PetFragmentList_item);} while (reader.TryReadFieldHeader(__vx_PetFragmentList_fld));
                    break; }
        }
          if (obj == null) {obj =  new game.service.data.MsgResolvePetData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the pet-resolve result: two strings and GetPetSoul in field 3, which is omitted
          /// when it is 0.
          /// </summary>
          private static void Write(game.service.data.MsgResolvePetResult obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgResolvePetResult)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgResolvePetResult), obj.GetType());  }
            if (obj.Result != null)
            {
                if(obj.Result != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
            }
            }
            if (obj.ResultMsg != null)
            {
                if(obj.ResultMsg != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
            }
            }
            
              if(obj.GetPetSoul != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.GetPetSoul, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the pet-resolve result. GetPetSoul takes the last int32 seen for field 3, and
          /// unknown fields are kept for a later Write.
          /// </summary>
          private static game.service.data.MsgResolvePetResult Read(game.service.data.MsgResolvePetResult obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_Result = reader.ReadString(); if(__vx_Result != null) obj.Result = __vx_Result; break;
            
        case 2:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        string __vx_ResultMsg = reader.ReadString(); if(__vx_ResultMsg != null) obj.ResultMsg = __vx_ResultMsg; break;
            
        case 3:
            if (obj == null) {obj =  new game.service.data.MsgResolvePetResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.GetPetSoul = reader.ReadInt32();break;
        }
          if (obj == null) {obj =  new game.service.data.MsgResolvePetResult(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the BeastFam reward request: only CharacterId in field 1 as a varint, skipped
          /// when 0, then the extension data.
          /// </summary>
          private static void Write(game.service.data.MsgRewardBeastFamData obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgRewardBeastFamData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgRewardBeastFamData), obj.GetType());  }
            
              if(obj.CharacterId != default(int)){
                  
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(obj.CharacterId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
          /// <summary>
          /// Reads the BeastFam reward request into an existing or new object, returning a non-null
          /// instance even for an empty payload.
          /// </summary>
          private static game.service.data.MsgRewardBeastFamData Read(game.service.data.MsgRewardBeastFamData obj, ProtoBuf.ProtoReader reader)
        {while (reader.ReadFieldHeader() > 0) switch(reader.FieldNumber)
        {default:
            if (obj == null) {obj =  new game.service.data.MsgRewardBeastFamData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
            
        case 1:
            if (obj == null) {obj =  new game.service.data.MsgRewardBeastFamData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.CharacterId = reader.ReadInt32();break;
        }
          if (obj == null) {obj =  new game.service.data.MsgRewardBeastFamData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            return obj;}
    

          /// <summary>
          /// Writes the BeastFam reward result: two optional strings and an optional nested
          /// BeastFam message in field 3.
          /// </summary>
          private static void Write(game.service.data.MsgRewardBeastFamResult obj, ProtoBuf.ProtoWriter writer)
          { if(obj.GetType() != typeof(game.service.data.MsgRewardBeastFamResult)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.service.data.MsgRewardBeastFamResult), obj.GetType());  }
            if (obj.Result != null)
            {
                if(obj.Result != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.Result, writer);
            }
            }
            if (obj.ResultMsg != null)
            {
                if(obj.ResultMsg != ""){
                
                  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(obj.ResultMsg, writer);
            }
            }
            // A null BeastFam writes no field-3 header at all. Otherwise the nested object's own
            // Write fills a length-delimited sub-item.
            if (obj.BeastFam != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // The object is cast to object before StartSubItem, and the returned token must go to
            // EndSubItem below so the sub-message length can be recorded.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)obj.BeastFam, writer);
            Write(obj.BeastFam, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
            // Unknown fields preserved from an earlier read are added after the nested message, at
            // the end of the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
  }
}
#pragma warning restore CS1591, CS0612, CS3021
