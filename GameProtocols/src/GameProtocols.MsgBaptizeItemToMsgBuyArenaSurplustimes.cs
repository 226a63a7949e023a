/*
 * Serializes request and response message types to and from the protobuf wire format, as static
 * Write and Read overloads on the GameProtocols type model. Each Write checks the object's exact
 * type and emits each nonzero or nonempty field under its fixed field number. It hands nested
 * messages to the matching Write overload, then re-emits unknown fields kept from an earlier read.
 * Each Read loops over field headers until the current message ends, creating its target on the
 * first field and storing unknown fields as extension data. Nested and repeated messages are
 * framed by StartSubItem and EndSubItem calls, which must pair up through their token.
 */
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.service.data {
public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads fields into object_, or into a new instance when null is passed. Fields absent
		/// from the stream leave their properties untouched, so passing an existing object merges
		/// the stream into it.
		/// </summary>
		private static MsgBaptizeItemData Read(MsgBaptizeItemData object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. The case bodies also reuse fieldNumber to hold int values, which works
			// only because this header assigns it again before the next dispatch.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					// The instance is created only when a field actually arrives. NoteObject
					// registers it with the reader before any value is stored.
					if(object_ == null) { object_ = new MsgBaptizeItemData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						// Example: the bytes 0x08 0x96 0x01 are a varint header for field 1
						// followed by 150, so CharacterId becomes 150.
						fieldNumber = reader.ReadInt32();
						object_.CharacterId = fieldNumber;
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBaptizeItemData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.ItemId = fieldNumber;
					}
					break;
				}
				case 3: {
					if(object_ == null) { object_ = new MsgBaptizeItemData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						// When the object already holds a list, values are appended to it, so
						// several occurrences of field 3 accumulate instead of replacing earlier
						// ones.
						System.Collections.Generic.List<Int32> value_ = object_.AttributeTypeId;
						if (value_ == null) {
							value_ = new System.Collections.Generic.List<Int32>();
						}
						// Field 3 accepts both encodings. Wire type String means a packed,
						// length-prefixed block of varints; any other wire type means one varint
						// per header. Example for the values 3 and 7: packed is 0x1A 0x02 0x03
						// 0x07, and unpacked is 0x18 0x03 0x18 0x07.
						if (reader.WireType != ProtoBuf.WireType.String) { /* not packed */
						// The field number is kept so that TryReadFieldHeader can consume
						// following headers with the same number. At a different number it stops
						// without consuming anything and leaves that header to the outer loop.
						fieldNumber = reader.FieldNumber;
						do {
							value_.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(fieldNumber));
						} else { /* packed */
						{
							// StartSubItem limits the reader to the block's length, so HasSubValue
							// turns false at the block's end. EndSubItem restores the outer limit
							// and must get the same token.
							ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
								value_.Add(reader.ReadInt32());
							}
							ProtoBuf.ProtoReader.EndSubItem(token_, reader);
						}
						}
					}
					break;
				}
				case 4: {
					if(object_ == null) { object_ = new MsgBaptizeItemData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.LockAtt = fieldNumber;
					}
					break;
				}
				// Unknown field numbers are kept as extension data rather than skipped, so a later
				// Write can re-emit them. The cast throws InvalidCastException unless the type
				// implements IExtensible.
				default: {
					if(object_ == null) { object_ = new MsgBaptizeItemData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			// A message with no fields, such as a zero-length sub-item, still yields a fresh
			// instance rather than null.
			if(object_ == null) { object_ = new MsgBaptizeItemData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// object_ must be non-null because GetType is called on it. A subclass is rejected through
		/// ThrowUnexpectedSubtype, since this overload writes only this exact type's fields. Fields
		/// go out in ascending field-number order.
		/// </summary>
		private static void Write(MsgBaptizeItemResult object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBaptizeItemResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBaptizeItemResult), ((object)object_).GetType());
			{
				String value_ = object_.Result;
				// Null and empty strings are both omitted, so the reader cannot tell them apart;
				// after a round trip Result holds whatever a new instance starts with.
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				SturctItemInfo value_ = object_.EquipmentInfo;
				if(value_ != null)
				{
					// A nested message uses wire type String. StartSubItem and EndSubItem bracket
					// the recursive Write so that the sub-message is framed by its byte length.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value_, writer);
					// Overload resolution picks the Write for SturctItemInfo here, not this method
					// again.
					Write(value_, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
				}
			}
			{
				String value_ = object_.ResultMsg;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			// Extension data captured by a previous Read is appended after the known fields, so
			// unknown fields survive a read and write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		/// <summary>
		/// Same pattern as the Read above, with field 1 as Result, field 2 as the nested
		/// EquipmentInfo and field 3 as ResultMsg.
		/// </summary>
		private static MsgBaptizeItemResult Read(MsgBaptizeItemResult object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBaptizeItemResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.Result = value_;
						}
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBaptizeItemResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						// The current EquipmentInfo is passed to the nested Read, so a second
						// occurrence of field 2 merges into the same sub-object instead of
						// replacing it. A null current value makes the nested Read create one.
						SturctItemInfo value_ = object_.EquipmentInfo;ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);SturctItemInfo value__ = Read(value_, reader);
						// EndSubItem must run before the next header is read. Otherwise the reader
						// would still be limited to the sub-message's length.
						ProtoBuf.ProtoReader.EndSubItem(token_, reader);
						if(value__ != null)
						{
							object_.EquipmentInfo = value__;
						}
					}
					break;
				}
				case 3: {
					if(object_ == null) { object_ = new MsgBaptizeItemResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.ResultMsg = value_;
						}
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBaptizeItemResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBaptizeItemResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Only CharacterId is written, as field 1, and only when it is nonzero; a zero id yields a
		/// message carrying no known fields.
		/// </summary>
		private static void Write(MsgBeastFamClearCDData object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBeastFamClearCDData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBeastFamClearCDData), ((object)object_).GetType());
			{
				Int32 value_ = object_.CharacterId;
				if(value_ != default(Int32))
				{
					// Under the standard protobuf int32 rule, WriteInt32 with Variant encodes a
					// negative value as a ten-byte varint, while 1 through 127 take one byte.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		/// <summary>
		/// An empty stream returns a new instance whose CharacterId is whatever the constructor
		/// leaves.
		/// </summary>
		private static MsgBeastFamClearCDData Read(MsgBeastFamClearCDData object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBeastFamClearCDData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.CharacterId = fieldNumber;
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBeastFamClearCDData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBeastFamClearCDData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Here ResultMsg is field 2 and the nested BeastFam is field 3, unlike
		/// MsgBaptizeItemResult, so the Read below must use the same numbers.
		/// </summary>
		private static void Write(MsgBeastFamClearCDResult object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBeastFamClearCDResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBeastFamClearCDResult), ((object)object_).GetType());
			{
				String value_ = object_.Result;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				String value_ = object_.ResultMsg;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				StructBeastFam value_ = object_.BeastFam;
				if(value_ != null)
				{
					// BeastFam is framed like EquipmentInfo above: a field 3 header of wire type
					// String, then a length-bracketed body written by the StructBeastFam overload.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(value_, writer);
					Write(value_, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		private static MsgBeastFamClearCDResult Read(MsgBeastFamClearCDResult object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBeastFamClearCDResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.Result = value_;
						}
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBeastFamClearCDResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.ResultMsg = value_;
						}
					}
					break;
				}
				case 3: {
					if(object_ == null) { object_ = new MsgBeastFamClearCDResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						// As with EquipmentInfo, the existing BeastFam is handed to the nested
						// Read, so repeated field 3 occurrences merge into one object.
						StructBeastFam value_ = object_.BeastFam;ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);StructBeastFam value__ = Read(value_, reader);
						ProtoBuf.ProtoReader.EndSubItem(token_, reader);
						if(value__ != null)
						{
							object_.BeastFam = value__;
						}
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBeastFamClearCDResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBeastFamClearCDResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Same single-field layout as MsgBeastFamClearCDData: CharacterId as field 1, omitted when
		/// zero.
		/// </summary>
		private static void Write(MsgBlackMarketInitData object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBlackMarketInitData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBlackMarketInitData), ((object)object_).GetType());
			{
				Int32 value_ = object_.CharacterId;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		private static MsgBlackMarketInitData Read(MsgBlackMarketInitData object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBlackMarketInitData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.CharacterId = fieldNumber;
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBlackMarketInitData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBlackMarketInitData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Result and ResultMsg are fields 1 and 2; field 3 is a repeated nested message holding
		/// the goods.
		/// </summary>
		private static void Write(MsgBlackMarketInitResult object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBlackMarketInitResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBlackMarketInitResult), ((object)object_).GetType());
			{
				String value_ = object_.Result;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				String value_ = object_.ResultMsg;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				System.Collections.Generic.List<StructBlackMarketGoodsInfo> value_ = object_.Goods;
				// A null list and an empty list both write nothing for field 3, so the reader
				// cannot tell them apart either.
				if(value_ != null)
				{
					// Each element gets its own field 3 header and length-prefixed body. Example:
					// two goods produce two 0x1A headers, each followed by its own length. The
					// count is read once, so the list must not shrink while it is being written.
					for (int i_ = 0, l_ = value_.Count; i_ < l_; ++i_)
					{
						StructBlackMarketGoodsInfo elem_ = value_[i_];
						ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem_, writer);
						Write(elem_, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		private static MsgBlackMarketInitResult Read(MsgBlackMarketInitResult object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				// Scalar string fields are assigned directly; a later occurrence of the same field
				// number overwrites an earlier one.
				case 1: {
					if(object_ == null) { object_ = new MsgBlackMarketInitResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.Result = value_;
						}
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBlackMarketInitResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.ResultMsg = value_;
						}
					}
					break;
				}
				case 3: {
					if(object_ == null) { object_ = new MsgBlackMarketInitResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						// Elements are added to the list the object already holds when there is
						// one, so goods from several runs of field 3 end up together.
						System.Collections.Generic.List<StructBlackMarketGoodsInfo> value_ = object_.Goods;
						if (value_ == null) {
							value_ = new System.Collections.Generic.List<StructBlackMarketGoodsInfo>();
						}
						{
							// Consecutive field 3 entries are read in one pass. An entry separated
							// by other fields re-enters this case on a later turn of the outer
							// loop.
							fieldNumber = reader.FieldNumber;
							do {
								// Each element starts from null, so every sub-message creates a
								// new StructBlackMarketGoodsInfo rather than merging into an
								// existing element.
								System.Collections.Generic.List<StructBlackMarketGoodsInfo> list_ = value_;ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);StructBlackMarketGoodsInfo elem_ = Read((StructBlackMarketGoodsInfo)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token_, reader);
								list_.Add(elem_);
							} while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBlackMarketInitResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBlackMarketInitResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Writes CharacterId as field 1 and BowbType as field 2, both as varints and each only
		/// when nonzero.
		/// </summary>
		private static void Write(MsgBombMineData object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBombMineData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBombMineData), ((object)object_).GetType());
			{
				Int32 value_ = object_.CharacterId;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			{
				Int32 value_ = object_.BowbType;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		/// <summary>
		/// Fields 1 and 2 map to CharacterId and BowbType; any other number goes to extension data.
		/// </summary>
		private static MsgBombMineData Read(MsgBombMineData object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBombMineData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.CharacterId = fieldNumber;
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBombMineData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.BowbType = fieldNumber;
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBombMineData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBombMineData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Same layout as MsgBlackMarketInitResult, with the repeated field 3 holding StructGetMine
		/// entries from Mines.
		/// </summary>
		private static void Write(MsgBombMineResult object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBombMineResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBombMineResult), ((object)object_).GetType());
			{
				String value_ = object_.Result;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				String value_ = object_.ResultMsg;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				System.Collections.Generic.List<StructGetMine> value_ = object_.Mines;
				if(value_ != null)
				{
					// One header and sub-message per element, in list order, so the reader
					// rebuilds the mines in the same order.
					for (int i_ = 0, l_ = value_.Count; i_ < l_; ++i_)
					{
						StructGetMine elem_ = value_[i_];
						ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
						ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem_, writer);
						Write(elem_, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token_, writer);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		private static MsgBombMineResult Read(MsgBombMineResult object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBombMineResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.Result = value_;
						}
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBombMineResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.ResultMsg = value_;
						}
					}
					break;
				}
				case 3: {
					if(object_ == null) { object_ = new MsgBombMineResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						System.Collections.Generic.List<StructGetMine> value_ = object_.Mines;
						if (value_ == null) {
							value_ = new System.Collections.Generic.List<StructGetMine>();
						}
						{
							fieldNumber = reader.FieldNumber;
							do {
								// A fresh StructGetMine is read per element and appended. The
								// do/while consumes adjacent field 3 headers until another number
								// or the message end appears.
								System.Collections.Generic.List<StructGetMine> list_ = value_;ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(reader);StructGetMine elem_ = Read((StructGetMine)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token_, reader);
								list_.Add(elem_);
							} while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBombMineResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBombMineResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Only CharacterId is carried, as field 1, omitted when zero.
		/// </summary>
		private static void Write(MsgBuyArenaSurplustimesData object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBuyArenaSurplustimesData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBuyArenaSurplustimesData), ((object)object_).GetType());
			{
				Int32 value_ = object_.CharacterId;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		private static MsgBuyArenaSurplustimesData Read(MsgBuyArenaSurplustimesData object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.CharacterId = fieldNumber;
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBuyArenaSurplustimesData(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Result and ResultMsg come first as strings, then three counts as varint fields 3 to 5.
		/// </summary>
		private static void Write(MsgBuyArenaSurplustimesResult object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBuyArenaSurplustimesResult)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBuyArenaSurplustimesResult), ((object)object_).GetType());
			{
				String value_ = object_.Result;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				String value_ = object_.ResultMsg;
				if(value_ != null && value_ != ((String)""))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value_, writer);
				}
			}
			{
				Int32 value_ = object_.Surplustimes;
				// Zero counts are omitted, so a zero Surplustimes and a missing field 3 read back
				// the same way.
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			{
				Int32 value_ = object_.Totaltimes;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			{
				Int32 value_ = object_.BuySurplustimes;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
		/// <summary>
		/// Fields 3 to 5 fill Surplustimes, Totaltimes and BuySurplustimes in that order of field
		/// number, matching the Write above.
		/// </summary>
		private static MsgBuyArenaSurplustimesResult Read(MsgBuyArenaSurplustimesResult object_, ProtoBuf.ProtoReader reader) {
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
				case 1: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.Result = value_;
						}
					}
					break;
				}
				case 2: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						String value_ = reader.ReadString();
						if(value_ != null)
						{
							object_.ResultMsg = value_;
						}
					}
					break;
				}
				case 3: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						// Example: the bytes 0x18 0x05 are a varint header for field 3 followed by
						// 5, so Surplustimes becomes 5.
						fieldNumber = reader.ReadInt32();
						object_.Surplustimes = fieldNumber;
					}
					break;
				}
				case 4: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.Totaltimes = fieldNumber;
					}
					break;
				}
				case 5: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					{
						fieldNumber = reader.ReadInt32();
						object_.BuySurplustimes = fieldNumber;
					}
					break;
				}
				default: {
					if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
					reader.AppendExtensionData((ProtoBuf.IExtensible)object_);
					break;
				}
			}
			if(object_ == null) { object_ = new MsgBuyArenaSurplustimesResult(); ProtoBuf.ProtoReader.NoteObject(object_, reader); }
			return object_;
		}
		/// <summary>
		/// Writes three varint fields, CharacterId as 1, Id as 2 and ItemId as 3, each omitted when
		/// zero.
		/// </summary>
		private static void Write(MsgBuyBlackMarketGoodsData object_, ProtoBuf.ProtoWriter writer) {
			if(((object)object_).GetType() != typeof(MsgBuyBlackMarketGoodsData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBuyBlackMarketGoodsData), ((object)object_).GetType());
			{
				Int32 value_ = object_.CharacterId;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			{
				Int32 value_ = object_.Id;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			{
				Int32 value_ = object_.ItemId;
				if(value_ != default(Int32))
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value_, writer);
				}
			}
			// Any unknown fields kept on the object follow the three known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)object_, writer);
		}
}
}
