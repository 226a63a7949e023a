/*
 * Converts several request and result messages to and from the protobuf wire format, using the
 * protobuf-net `ProtoWriter` and `ProtoReader` primitives. Each message type gets a `Write`/`Read`
 * pair. `Write` emits only the fields that differ from their defaults, then re-emits any unknown
 * fields kept from an earlier read. `Read` loops over field headers, creates the message the first
 * time it needs one, and stores unrecognised fields as extension data. Nested messages and list
 * items are delegated to the matching `Write`/`Read` overloads, each wrapped in a length-prefixed
 * sub-item.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;
using game.service.data;
namespace game.service.data
{
	public sealed partial class GameProtocols : TypeModel
	{
		/// <summary>
		/// Serialises a `MsgGetBeastFamResult` as field 1 `Result`, field 2 `ResultMsg` and field 3
		/// `BeastFam`. Absent fields produce no bytes, so a message with every field at its default
		/// encodes to nothing beyond its stored extension data.
		/// </summary>
		private static void Write(MsgGetBeastFamResult message, ProtoWriter writer)
		{
			// Only the exact type is accepted; a derived instance throws rather than being written
			// with this layout, which would drop its extra members.
			if (message.GetType() != typeof(MsgGetBeastFamResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetBeastFamResult), message.GetType());
			}
			string result = message.Result;
			// Null and empty strings are both skipped, so a reader cannot tell them apart: either
			// one reads back as whatever default the property has.
			if (result != null && !(result == ""))
			{
				// Field 1 with wire type String (length-delimited) gives header byte (1 << 3) | 2
				// = 10, followed by the UTF-8 length and bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string result2 = message.ResultMsg;
			if (result2 != null && !(result2 == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(result2, writer);
			}
			StructBeastFam beastFam = message.BeastFam;
			if (beastFam != null)
			{
				// Nested messages use the length-delimited wire type; field 3 gives header byte (3
				// << 3) | 2 = 26.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// `StartSubItem` and `EndSubItem` must bracket the nested `Write`, because
				// together they produce the length prefix that lets a reader know where `BeastFam`
				// ends. The token must be passed back unchanged.
				SubItemToken value = ProtoWriter.StartSubItem(beastFam, writer);
				Write(beastFam, writer);
				ProtoWriter.EndSubItem(value, writer);
			}
			// Writes out any unknown fields kept by `Read`, so fields this code does not model
			// survive a read-then-write round trip. They are written after the known fields.
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Deserialises into `message` when one is passed, merging into its current values;
		/// otherwise it creates a new instance. The result is never null, even when the stream
		/// holds no fields.
		/// </summary>
		private static MsgGetBeastFamResult Read(MsgGetBeastFamResult message, ProtoReader reader)
		{
			int num;
			// `ReadFieldHeader` returns 0 at the end of the current message or sub-item, which
			// ends the loop. Fields may arrive in any order and may repeat; a later value
			// overwrites an earlier one.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				string value3;
				switch (num)
				{
				case 1:
					// The instance is created only when the first field arrives. `NoteObject`
					// registers it with the reader right after construction, before any nested
					// read, so the reader's object tracking sees it.
					if (message == null)
					{
						MsgGetBeastFamResult msgGetBeastFamResult = new MsgGetBeastFamResult();
						ProtoReader.NoteObject(msgGetBeastFamResult, reader);
						message = msgGetBeastFamResult;
					}
					value3 = reader.ReadString();
					// The property is only overwritten when the reader yields a non-null string.
					if (value3 != null)
					{
						message.Result = value3;
					}
					continue;
				case 2:
					if (message == null)
					{
						MsgGetBeastFamResult msgGetBeastFamResult2 = new MsgGetBeastFamResult();
						ProtoReader.NoteObject(msgGetBeastFamResult2, reader);
						message = msgGetBeastFamResult2;
					}
					value3 = reader.ReadString();
					if (value3 != null)
					{
						message.ResultMsg = value3;
					}
					continue;
				case 3:
				{
					if (message == null)
					{
						MsgGetBeastFamResult msgGetBeastFamResult3 = new MsgGetBeastFamResult();
						ProtoReader.NoteObject(msgGetBeastFamResult3, reader);
						message = msgGetBeastFamResult3;
					}
					// The existing `BeastFam` is passed into the nested `Read`, so a repeated
					// field 3 merges into the same object instead of replacing it.
					StructBeastFam obj = message.BeastFam;
					// Limits the nested `Read` to the length-prefixed bytes of this field.
					// `EndSubItem` then restores the outer message's bounds before the loop reads
					// the next header.
					SubItemToken value = ProtoReader.StartSubItem(reader);
					StructBeastFam structBeastFam = Read(obj, reader);
					ProtoReader.EndSubItem(value, reader);
					StructBeastFam structBeastFam2 = structBeastFam;
					// Assignment happens only for a non-null result. When `obj` was already set,
					// this reassigns the object that was merged into.
					if (structBeastFam2 != null)
					{
						message.BeastFam = structBeastFam2;
					}
					continue;
				}
				}
				// Any field number without a case, for example 7, lands here and is kept as
				// extension data rather than skipped, so a later `Write` can re-emit it.
				if (message == null)
				{
					MsgGetBeastFamResult msgGetBeastFamResult4 = new MsgGetBeastFamResult();
					ProtoReader.NoteObject(msgGetBeastFamResult4, reader);
					message = msgGetBeastFamResult4;
				}
				reader.AppendExtensionData(message);
			}
			// An empty payload still produces a fresh, registered message with default values, so
			// callers never receive null.
			if (message == null)
			{
				MsgGetBeastFamResult msgGetBeastFamResult5 = new MsgGetBeastFamResult();
				ProtoReader.NoteObject(msgGetBeastFamResult5, reader);
				return msgGetBeastFamResult5;
			}
			return message;
		}
		/// <summary>
		/// Serialises the two Int32 fields of `MsgGetCharacterDetailedData` as varints; a value of
		/// 0 is omitted and reads back as the property default.
		/// </summary>
		private static void Write(MsgGetCharacterDetailedData message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetCharacterDetailedData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetCharacterDetailedData), message.GetType());
			}
			int characterId = message.CharacterId;
			if (characterId != 0)
			{
				// Example: `CharacterId` 300 is written as header byte 8, (1 << 3) | 0, then
				// varint bytes 0xAC 0x02. A negative Int32 takes ten varint bytes under standard
				// protobuf encoding.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			int queryId = message.QueryId;
			if (queryId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(queryId, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Same lazy-creation loop as the other `Read` methods, with two varint cases.
		/// `CharacterId` and `QueryId` start at their defaults when absent from the stream.
		/// </summary>
		private static MsgGetCharacterDetailedData Read(MsgGetCharacterDetailedData message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				int num2;
				switch (num)
				{
				case 1:
					if (message == null)
					{
						MsgGetCharacterDetailedData msgGetCharacterDetailedData = new MsgGetCharacterDetailedData();
						ProtoReader.NoteObject(msgGetCharacterDetailedData, reader);
						message = msgGetCharacterDetailedData;
					}
					num2 = reader.ReadInt32();
					// Integers are assigned without a null check, because `ReadInt32` always
					// yields a value. A zero sent explicitly therefore still overwrites the
					// current value.
					message.CharacterId = num2;
					continue;
				case 2:
					if (message == null)
					{
						MsgGetCharacterDetailedData msgGetCharacterDetailedData2 = new MsgGetCharacterDetailedData();
						ProtoReader.NoteObject(msgGetCharacterDetailedData2, reader);
						message = msgGetCharacterDetailedData2;
					}
					num2 = reader.ReadInt32();
					message.QueryId = num2;
					continue;
				}
				if (message == null)
				{
					MsgGetCharacterDetailedData msgGetCharacterDetailedData3 = new MsgGetCharacterDetailedData();
					ProtoReader.NoteObject(msgGetCharacterDetailedData3, reader);
					message = msgGetCharacterDetailedData3;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				MsgGetCharacterDetailedData msgGetCharacterDetailedData4 = new MsgGetCharacterDetailedData();
				ProtoReader.NoteObject(msgGetCharacterDetailedData4, reader);
				return msgGetCharacterDetailedData4;
			}
			return message;
		}
		/// <summary>
		/// Same layout as the beast result: two optional status strings plus one nested message in
		/// field 3, here `Enemy`.
		/// </summary>
		private static void Write(MsgGetCharacterDetailedResult message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetCharacterDetailedResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetCharacterDetailedResult), message.GetType());
			}
			string result = message.Result;
			if (result != null && !(result == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string result2 = message.ResultMsg;
			if (result2 != null && !(result2 == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(result2, writer);
			}
			StructAthleticEnemy enemy = message.Enemy;
			if (enemy != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken value = ProtoWriter.StartSubItem(enemy, writer);
				Write(enemy, writer);
				ProtoWriter.EndSubItem(value, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Mirrors the `Write` above. Field 3 is read as a length-delimited sub-item and merged
		/// into any existing `Enemy`.
		/// </summary>
		private static MsgGetCharacterDetailedResult Read(MsgGetCharacterDetailedResult message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				string value;
				switch (num)
				{
				case 1:
					if (message == null)
					{
						MsgGetCharacterDetailedResult msgGetCharacterDetailedResult = new MsgGetCharacterDetailedResult();
						ProtoReader.NoteObject(msgGetCharacterDetailedResult, reader);
						message = msgGetCharacterDetailedResult;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.Result = value;
					}
					continue;
				case 2:
					if (message == null)
					{
						MsgGetCharacterDetailedResult msgGetCharacterDetailedResult2 = new MsgGetCharacterDetailedResult();
						ProtoReader.NoteObject(msgGetCharacterDetailedResult2, reader);
						message = msgGetCharacterDetailedResult2;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.ResultMsg = value;
					}
					continue;
				case 3:
				{
					if (message == null)
					{
						MsgGetCharacterDetailedResult msgGetCharacterDetailedResult3 = new MsgGetCharacterDetailedResult();
						ProtoReader.NoteObject(msgGetCharacterDetailedResult3, reader);
						message = msgGetCharacterDetailedResult3;
					}
					// Passing the current `Enemy` makes repeated field 3 entries merge into one
					// object, as in the beast read.
					StructAthleticEnemy obj = message.Enemy;
					SubItemToken value2 = ProtoReader.StartSubItem(reader);
					StructAthleticEnemy structAthleticEnemy = Read(obj, reader);
					ProtoReader.EndSubItem(value2, reader);
					StructAthleticEnemy value3 = structAthleticEnemy;
					if (value3 != null)
					{
						message.Enemy = value3;
					}
					continue;
				}
				}
				if (message == null)
				{
					MsgGetCharacterDetailedResult msgGetCharacterDetailedResult4 = new MsgGetCharacterDetailedResult();
					ProtoReader.NoteObject(msgGetCharacterDetailedResult4, reader);
					message = msgGetCharacterDetailedResult4;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				MsgGetCharacterDetailedResult msgGetCharacterDetailedResult5 = new MsgGetCharacterDetailedResult();
				ProtoReader.NoteObject(msgGetCharacterDetailedResult5, reader);
				return msgGetCharacterDetailedResult5;
			}
			return message;
		}
		/// <summary>
		/// Single-field request: only `CharacterId`, written as field 1 when non-zero.
		/// </summary>
		private static void Write(MsgGetCoiLoginRewardData message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetCoiLoginRewardData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetCoiLoginRewardData), message.GetType());
			}
			int characterId = message.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// With one known field, an `if` replaces the `switch`: any number other than 1 goes to
		/// extension data and `continue`s; field 1 falls through to the integer read.
		/// </summary>
		private static MsgGetCoiLoginRewardData Read(MsgGetCoiLoginRewardData message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgGetCoiLoginRewardData msgGetCoiLoginRewardData = new MsgGetCoiLoginRewardData();
						ProtoReader.NoteObject(msgGetCoiLoginRewardData, reader);
						message = msgGetCoiLoginRewardData;
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					MsgGetCoiLoginRewardData msgGetCoiLoginRewardData2 = new MsgGetCoiLoginRewardData();
					ProtoReader.NoteObject(msgGetCoiLoginRewardData2, reader);
					message = msgGetCoiLoginRewardData2;
				}
				// Field 1 read as a varint Int32. If it appears twice, the last occurrence wins.
				int value = reader.ReadInt32();
				message.CharacterId = value;
			}
			if (message == null)
			{
				MsgGetCoiLoginRewardData msgGetCoiLoginRewardData3 = new MsgGetCoiLoginRewardData();
				ProtoReader.NoteObject(msgGetCoiLoginRewardData3, reader);
				return msgGetCoiLoginRewardData3;
			}
			return message;
		}
		/// <summary>
		/// Status-only result with `Result` and `ResultMsg`. Both are skipped when null or empty,
		/// so an all-default result encodes to no bytes.
		/// </summary>
		private static void Write(MsgGetCoiLoginRewardResult message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetCoiLoginRewardResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetCoiLoginRewardResult), message.GetType());
			}
			string result = message.Result;
			if (result != null && !(result == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string result2 = message.ResultMsg;
			if (result2 != null && !(result2 == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(result2, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Reads the two status strings; every other field number is kept as extension data.
		/// </summary>
		private static MsgGetCoiLoginRewardResult Read(MsgGetCoiLoginRewardResult message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				string value;
				switch (num)
				{
				case 1:
					if (message == null)
					{
						MsgGetCoiLoginRewardResult msgGetCoiLoginRewardResult = new MsgGetCoiLoginRewardResult();
						ProtoReader.NoteObject(msgGetCoiLoginRewardResult, reader);
						message = msgGetCoiLoginRewardResult;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.Result = value;
					}
					continue;
				case 2:
					if (message == null)
					{
						MsgGetCoiLoginRewardResult msgGetCoiLoginRewardResult2 = new MsgGetCoiLoginRewardResult();
						ProtoReader.NoteObject(msgGetCoiLoginRewardResult2, reader);
						message = msgGetCoiLoginRewardResult2;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.ResultMsg = value;
					}
					continue;
				}
				if (message == null)
				{
					MsgGetCoiLoginRewardResult msgGetCoiLoginRewardResult3 = new MsgGetCoiLoginRewardResult();
					ProtoReader.NoteObject(msgGetCoiLoginRewardResult3, reader);
					message = msgGetCoiLoginRewardResult3;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				MsgGetCoiLoginRewardResult msgGetCoiLoginRewardResult4 = new MsgGetCoiLoginRewardResult();
				ProtoReader.NoteObject(msgGetCoiLoginRewardResult4, reader);
				return msgGetCoiLoginRewardResult4;
			}
			return message;
		}
		/// <summary>
		/// Same single-field request pattern, carrying only `CharacterId` as field 1.
		/// </summary>
		private static void Write(MsgGetFightMatrixData message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetFightMatrixData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetFightMatrixData), message.GetType());
			}
			int characterId = message.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Identical structure to the other single-field `Read` methods. An empty stream returns a
		/// new instance with `CharacterId` at its default.
		/// </summary>
		private static MsgGetFightMatrixData Read(MsgGetFightMatrixData message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgGetFightMatrixData msgGetFightMatrixData = new MsgGetFightMatrixData();
						ProtoReader.NoteObject(msgGetFightMatrixData, reader);
						message = msgGetFightMatrixData;
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					MsgGetFightMatrixData msgGetFightMatrixData2 = new MsgGetFightMatrixData();
					ProtoReader.NoteObject(msgGetFightMatrixData2, reader);
					message = msgGetFightMatrixData2;
				}
				int value = reader.ReadInt32();
				message.CharacterId = value;
			}
			if (message == null)
			{
				MsgGetFightMatrixData msgGetFightMatrixData3 = new MsgGetFightMatrixData();
				ProtoReader.NoteObject(msgGetFightMatrixData3, reader);
				return msgGetFightMatrixData3;
			}
			return message;
		}
		/// <summary>
		/// Writes the status strings, then `MatrixInfo` as a repeated field 3. A null list writes
		/// nothing, and so does an empty one.
		/// </summary>
		private static void Write(MsgGetFightMatrixResult message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetFightMatrixResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetFightMatrixResult), message.GetType());
			}
			string result = message.Result;
			if (result != null && !(result == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string result2 = message.ResultMsg;
			if (result2 != null && !(result2 == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(result2, writer);
			}
			List<StructMatrix> matrixInfo = message.MatrixInfo;
			if (matrixInfo != null)
			{
				// Elements are written in list order, and `Read` appends them in the order they
				// arrive, so order is kept across a round trip.
				using (List<StructMatrix>.Enumerator enumerator = matrixInfo.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						StructMatrix structMatrix = enumerator.Current;
						// Each element gets its own field 3 header and length prefix; sub-messages
						// cannot be packed. Three matrices therefore produce three separate field
						// 3 records.
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						SubItemToken value = ProtoWriter.StartSubItem(structMatrix, writer);
						Write(structMatrix, writer);
						ProtoWriter.EndSubItem(value, writer);
					}
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Mirrors the `Write` above. Consecutive field 3 records are gathered in a tight inner
		/// loop instead of one outer iteration each.
		/// </summary>
		private static MsgGetFightMatrixResult Read(MsgGetFightMatrixResult message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				string value;
				switch (num)
				{
				case 1:
					if (message == null)
					{
						MsgGetFightMatrixResult msgGetFightMatrixResult = new MsgGetFightMatrixResult();
						ProtoReader.NoteObject(msgGetFightMatrixResult, reader);
						message = msgGetFightMatrixResult;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.Result = value;
					}
					continue;
				case 2:
					if (message == null)
					{
						MsgGetFightMatrixResult msgGetFightMatrixResult2 = new MsgGetFightMatrixResult();
						ProtoReader.NoteObject(msgGetFightMatrixResult2, reader);
						message = msgGetFightMatrixResult2;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.ResultMsg = value;
					}
					continue;
				case 3:
				{
					if (message == null)
					{
						MsgGetFightMatrixResult msgGetFightMatrixResult3 = new MsgGetFightMatrixResult();
						ProtoReader.NoteObject(msgGetFightMatrixResult3, reader);
						message = msgGetFightMatrixResult3;
					}
					// An existing `MatrixInfo` list is reused, so repeated field 3 entries
					// accumulate in it rather than replacing earlier ones.
					List<StructMatrix> obj = message.MatrixInfo ?? new List<StructMatrix>();
					// The current field number is saved so that `TryReadFieldHeader` below only
					// consumes the next header when it matches.
					int fieldNumber = reader.FieldNumber;
					// The do/while reads one item, then keeps going while the next header is also
					// field 3. A different field number is left unread, so the outer loop handles
					// it.
					do
					{
						List<StructMatrix> list = obj;
						SubItemToken value2 = ProtoReader.StartSubItem(reader);
						// The cast selects the `StructMatrix` overload of `Read`. Passing null
						// makes each list entry a fresh instance rather than a merge into a
						// previous one.
						StructMatrix item = Read((StructMatrix)null, reader);
						ProtoReader.EndSubItem(value2, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (message == null)
				{
					MsgGetFightMatrixResult msgGetFightMatrixResult4 = new MsgGetFightMatrixResult();
					ProtoReader.NoteObject(msgGetFightMatrixResult4, reader);
					message = msgGetFightMatrixResult4;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				MsgGetFightMatrixResult msgGetFightMatrixResult5 = new MsgGetFightMatrixResult();
				ProtoReader.NoteObject(msgGetFightMatrixResult5, reader);
				return msgGetFightMatrixResult5;
			}
			return message;
		}
		/// <summary>
		/// Single-field tower request: `CharacterId` as varint field 1, omitted when 0.
		/// </summary>
		private static void Write(MsgGetFightTowerData message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetFightTowerData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetFightTowerData), message.GetType());
			}
			int characterId = message.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Reads only field 1; unknown fields become extension data, and an empty stream yields a
		/// default instance.
		/// </summary>
		private static MsgGetFightTowerData Read(MsgGetFightTowerData message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgGetFightTowerData msgGetFightTowerData = new MsgGetFightTowerData();
						ProtoReader.NoteObject(msgGetFightTowerData, reader);
						message = msgGetFightTowerData;
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					MsgGetFightTowerData msgGetFightTowerData2 = new MsgGetFightTowerData();
					ProtoReader.NoteObject(msgGetFightTowerData2, reader);
					message = msgGetFightTowerData2;
				}
				int value = reader.ReadInt32();
				message.CharacterId = value;
			}
			if (message == null)
			{
				MsgGetFightTowerData msgGetFightTowerData3 = new MsgGetFightTowerData();
				ProtoReader.NoteObject(msgGetFightTowerData3, reader);
				return msgGetFightTowerData3;
			}
			return message;
		}
		/// <summary>
		/// Same single-field layout, used for the ranking request.
		/// </summary>
		private static void Write(MsgGetFightTowerRankingData message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetFightTowerRankingData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetFightTowerRankingData), message.GetType());
			}
			int characterId = message.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Same `if`-based single-field read as the other request types.
		/// </summary>
		private static MsgGetFightTowerRankingData Read(MsgGetFightTowerRankingData message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (message == null)
					{
						MsgGetFightTowerRankingData msgGetFightTowerRankingData = new MsgGetFightTowerRankingData();
						ProtoReader.NoteObject(msgGetFightTowerRankingData, reader);
						message = msgGetFightTowerRankingData;
					}
					reader.AppendExtensionData(message);
					continue;
				}
				if (message == null)
				{
					MsgGetFightTowerRankingData msgGetFightTowerRankingData2 = new MsgGetFightTowerRankingData();
					ProtoReader.NoteObject(msgGetFightTowerRankingData2, reader);
					message = msgGetFightTowerRankingData2;
				}
				int value = reader.ReadInt32();
				message.CharacterId = value;
			}
			if (message == null)
			{
				MsgGetFightTowerRankingData msgGetFightTowerRankingData3 = new MsgGetFightTowerRankingData();
				ProtoReader.NoteObject(msgGetFightTowerRankingData3, reader);
				return msgGetFightTowerRankingData3;
			}
			return message;
		}
		/// <summary>
		/// Writes the status strings, then each element of `Enemys` as its own length-prefixed
		/// field 3 record, in list order.
		/// </summary>
		private static void Write(MsgGetFightTowerRankingResult message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetFightTowerRankingResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetFightTowerRankingResult), message.GetType());
			}
			string result = message.Result;
			if (result != null && !(result == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string result2 = message.ResultMsg;
			if (result2 != null && !(result2 == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(result2, writer);
			}
			// A null `Enemys` skips field 3 entirely. The `Read` side does not distinguish this
			// from an empty list.
			List<StrucRoleFighTowerInfo> enemys = message.Enemys;
			if (enemys != null)
			{
				using (List<StrucRoleFighTowerInfo>.Enumerator enumerator = enemys.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						StrucRoleFighTowerInfo strucRoleFighTowerInfo = enumerator.Current;
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						SubItemToken value = ProtoWriter.StartSubItem(strucRoleFighTowerInfo, writer);
						Write(strucRoleFighTowerInfo, writer);
						ProtoWriter.EndSubItem(value, writer);
					}
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Mirrors the `Write` above. Runs of field 3 records are consumed by the inner do/while,
		/// and items are appended in stream order.
		/// </summary>
		private static MsgGetFightTowerRankingResult Read(MsgGetFightTowerRankingResult message, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				string value;
				switch (num)
				{
				case 1:
					if (message == null)
					{
						MsgGetFightTowerRankingResult msgGetFightTowerRankingResult = new MsgGetFightTowerRankingResult();
						ProtoReader.NoteObject(msgGetFightTowerRankingResult, reader);
						message = msgGetFightTowerRankingResult;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.Result = value;
					}
					continue;
				case 2:
					if (message == null)
					{
						MsgGetFightTowerRankingResult msgGetFightTowerRankingResult2 = new MsgGetFightTowerRankingResult();
						ProtoReader.NoteObject(msgGetFightTowerRankingResult2, reader);
						message = msgGetFightTowerRankingResult2;
					}
					value = reader.ReadString();
					if (value != null)
					{
						message.ResultMsg = value;
					}
					continue;
				case 3:
				{
					if (message == null)
					{
						MsgGetFightTowerRankingResult msgGetFightTowerRankingResult3 = new MsgGetFightTowerRankingResult();
						ProtoReader.NoteObject(msgGetFightTowerRankingResult3, reader);
						message = msgGetFightTowerRankingResult3;
					}
					// An existing `Enemys` list is reused, so items from several separate runs of
					// field 3 all end up in the same list.
					List<StrucRoleFighTowerInfo> obj = message.Enemys ?? new List<StrucRoleFighTowerInfo>();
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<StrucRoleFighTowerInfo> list = obj;
						SubItemToken value2 = ProtoReader.StartSubItem(reader);
						// A null seed gives each ranking entry its own new
						// `StrucRoleFighTowerInfo` instance from the nested `Read`.
						StrucRoleFighTowerInfo item = Read((StrucRoleFighTowerInfo)null, reader);
						ProtoReader.EndSubItem(value2, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (message == null)
				{
					MsgGetFightTowerRankingResult msgGetFightTowerRankingResult4 = new MsgGetFightTowerRankingResult();
					ProtoReader.NoteObject(msgGetFightTowerRankingResult4, reader);
					message = msgGetFightTowerRankingResult4;
				}
				reader.AppendExtensionData(message);
			}
			if (message == null)
			{
				MsgGetFightTowerRankingResult msgGetFightTowerRankingResult5 = new MsgGetFightTowerRankingResult();
				ProtoReader.NoteObject(msgGetFightTowerRankingResult5, reader);
				return msgGetFightTowerRankingResult5;
			}
			return message;
		}
		/// <summary>
		/// Writes the two status strings, then seven Int32 tower values as varint fields 3 to 9.
		/// Each is omitted when 0, so a zero value and an absent value encode identically.
		/// </summary>
		private static void Write(MsgGetFightTowerResult message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(MsgGetFightTowerResult))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetFightTowerResult), message.GetType());
			}
			string result = message.Result;
			if (result != null && !(result == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string result2 = message.ResultMsg;
			if (result2 != null && !(result2 == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(result2, writer);
			}
			// From here on, field numbers follow the order of the properties: `TowerLayer` is 3
			// and `TowerFastFightStartTime` is 9. Changing a number breaks compatibility with data
			// already encoded.
			int towerLayer = message.TowerLayer;
			if (towerLayer != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerLayer, writer);
			}
			int towerMaxLayer = message.TowerMaxLayer;
			if (towerMaxLayer != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerMaxLayer, writer);
			}
			int towerCoin = message.TowerCoin;
			if (towerCoin != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerCoin, writer);
			}
			int towerResetTimes = message.TowerResetTimes;
			if (towerResetTimes != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerResetTimes, writer);
			}
			int towerResetFreeTimes = message.TowerResetFreeTimes;
			if (towerResetFreeTimes != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerResetFreeTimes, writer);
			}
			int towerGetRewardFlg = message.TowerGetRewardFlg;
			if (towerGetRewardFlg != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerGetRewardFlg, writer);
			}
			// Field 9 gives header byte (9 << 3) | 0 = 72. It is still a single byte, because the
			// header stays below 128 up to field 15.
			int towerFastFightStartTime = message.TowerFastFightStartTime;
			if (towerFastFightStartTime != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				ProtoWriter.WriteInt32(towerFastFightStartTime, writer);
			}
			// Any extension data kept from an earlier read is appended after field 9, as in the
			// other writers.
			ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
