/*
 * Serializes and deserializes a family of activity records in the protobuf wire format, with a
 * static Write and a static Read overload per record type on the partial GameProtocols model. Each
 * Write emits fields in ascending field-number order, skipping integers equal to zero and null or
 * empty strings, then appends any stored unknown fields. Each Read loops over field headers until
 * the reader reports none left, creating the target object lazily on the first field, and returns
 * a non-null object even for an empty message. Nested records are written and read inside sub-item
 * scopes, with the overload for the nested type chosen by its static type, so a character entry's
 * key-value and stage lists flow through the matching Write and Read pairs further down.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

namespace game.service.data{
	public sealed partial class GameProtocols : TypeModel {
		/// <summary>
		/// Reads a message whose only known field is 1, a repeated nested character entry, and
		/// keeps any other field number as extension data. Passing an existing obj merges into it,
		/// while passing null makes Read build a fresh instance.
		/// </summary>
		static StructActivityCharacterData Read(StructActivityCharacterData obj, ProtoReader reader) {
			int num;
			// ReadFieldHeader returns zero once the current message or sub-item is exhausted,
			// which ends the loop; a positive value is the field number that selects the case.
			while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
				case 1: {
					// The object is created only when a field actually arrives, and NoteObject
					// registers the new instance with the reader before its fields are filled in.
					if (obj == null) { object __newItem = new StructActivityCharacterData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterData) __newItem; }
					// New entries are appended to whatever list the property already holds, so
					// merging into a reused object keeps its earlier entries rather than replacing
					// them.
					List<StructActivityCharacterInfo> __list = obj.Activitys;
					if (__list == null) { __list = new List<StructActivityCharacterInfo>(); }
					// The field number is captured so that the loop below can keep consuming
					// consecutive entries that repeat this same field.
					int field = reader.FieldNumber;
					// The body runs once unconditionally because ReadFieldHeader already consumed
					// the first header; TryReadFieldHeader then takes the next header only if it
					// carries the same number, so three adjacent field-1 entries make three passes
					// and any other header is left for the outer loop.
					do {
						List<StructActivityCharacterInfo> __tmp = __list;
						// StartSubItem reads the length prefix and limits the reader to that many
						// bytes, so the nested Read stops at the entry's end instead of running
						// into the parent's next field.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read allocate a separate instance for
						// every element.
						StructActivityCharacterInfo __item = Read((StructActivityCharacterInfo)null, reader);
						// EndSubItem must be paired with the token from StartSubItem; it restores
						// the parent's limit before the next header is read.
						ProtoReader.EndSubItem(token, reader);
						__tmp.Add(__item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				default: {
					if (obj == null) { object __newItem = new StructActivityCharacterData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterData)__newItem; }
					// Unknown field numbers are stored on the object through AppendExtensionData,
					// so they stay with it rather than being discarded.
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// An empty message leaves obj null after the loop, so it is created here and callers
			// never receive null.
			if (obj == null) { object __newItem = new StructActivityCharacterData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterData)__newItem; }
			return obj;
		}
		/// <summary>
		/// Writes a finish record as up to seven varint fields numbered 1 to 7. obj must not be
		/// null, since GetType is called on it first, and it must be exactly this type: a subclass
		/// instance is passed to ThrowUnexpectedSubtype before anything is written.
		/// </summary>
		static void Write(StructActivityCharacterFinishInfo obj, ProtoWriter writer) {
			if(obj.GetType() != typeof(StructActivityCharacterFinishInfo)) ThrowUnexpectedSubtype(typeof(StructActivityCharacterFinishInfo), obj.GetType());
			{
				int val__ = (int)obj.ActivityStage;
				// Zero is treated as the default and produces no bytes: an ActivityStage of 3
				// becomes tag byte 8, field 1 with wire type 0, followed by 3, while an
				// ActivityStage of 0 writes nothing and a reader sees the field as absent.
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					// A negative value is encoded as a ten-byte sign-extended varint, so negative
					// numbers round-trip but take more space.
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.FinishTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.FinishDayTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.FinishLastTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ExtractNormalTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ExtractGoldTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ExtractFreeLastTime;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			// Unknown fields captured earlier by Read are written after the known ones, so
			// decoding and re-encoding does not lose fields this model does not name.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Fills a finish record from fields 1 to 7, each an int32 assigned straight to its
		/// property; if a field appears twice in the stream, the later value overwrites the earlier
		/// one. Fields missing from the stream leave the property as it was on obj or on the fresh
		/// instance.
		/// </summary>
		static StructActivityCharacterFinishInfo Read(StructActivityCharacterFinishInfo obj, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
				case 1: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					// ReadInt32 decodes according to the wire type of the header just read, so it
					// must be called exactly once before the next ReadFieldHeader.
					int ___value = reader.ReadInt32();
					obj.ActivityStage = (int)___value;
					break;
				}
				case 2: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.FinishTimes = (int)___value;
					break;
				}
				case 3: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.FinishDayTimes = (int)___value;
					break;
				}
				case 4: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.FinishLastTimes = (int)___value;
					break;
				}
				case 5: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ExtractNormalTimes = (int)___value;
					break;
				}
				case 6: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ExtractGoldTimes = (int)___value;
					break;
				}
				case 7: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ExtractFreeLastTime = (int)___value;
					break;
				}
				default: {
					if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo)__newItem; }
					// Any field number above 7 or otherwise unmatched lands here and is kept as
					// extension data.
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// Guarantees a non-null result when the sub-message body was empty, as happens when
			// every field was zero on the writing side.
			if (obj == null) { object __newItem = new StructActivityCharacterFinishInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterFinishInfo)__newItem; }
			return obj;
		}
		/// <summary>
		/// Writes a character's activity entry: nine int fields numbered 1 to 9 under the
		/// zero-skipping rule, then three repeated fields. The repeated fields emit one header per
		/// element, so an empty list and a null list both write nothing and a reader cannot tell
		/// them apart.
		/// </summary>
		static void Write(StructActivityCharacterInfo obj, ProtoWriter writer) {
			// The exact-type check rejects subclass instances, whose extra members this method
			// would not write.
			if(obj.GetType() != typeof(StructActivityCharacterInfo)) ThrowUnexpectedSubtype(typeof(StructActivityCharacterInfo), obj.GetType());
			{
				int val__ = (int)obj.ActivityId;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ActivityLastFinishStage;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ActivityPay;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ActivityConsumption;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ActivityDayPay;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ActivityDayConsumption;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.FinishTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.FinishDayTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.FinishLastTimes;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				// Field 10 is written unpacked, one header and one varint per id: a list of 5 and
				// 7 becomes tag 80, 5, tag 80, 7. Zero elements are still written here, unlike the
				// scalar fields above.
				List<int> val__ = obj.RecorderFinishStageIDS;
				if(val__ != null)
				foreach(int item in (List<int>)val__) {
					ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)item, writer);
				}
			}
			{
				List<StructActivityKeyValueInfo> val__ = obj.RecorderValue;
				if(val__ != null)
				foreach(StructActivityKeyValueInfo item in (List<StructActivityKeyValueInfo>)val__) {
					// Each key-value element is a length-delimited sub-message under tag 90, which
					// is field 11 with wire type 2.
					ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested Write so the element's byte
				// length can be recorded in its prefix; the three calls must stay in this order.
				SubItemToken __token = ProtoWriter.StartSubItem(item, writer);
					// Overload resolution on the element's static type sends this call to the
					// StructActivityKeyValueInfo Write below.
					Write(item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
			{
				List<StructActivityCharacterFinishInfo> val__ = obj.RecorderFinishStage;
				if(val__ != null)
				foreach(StructActivityCharacterFinishInfo item in (List<StructActivityCharacterFinishInfo>)val__) {
					ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
				SubItemToken __token = ProtoWriter.StartSubItem(item, writer);
					// This calls the StructActivityCharacterFinishInfo Write above, so each stage
					// record carries its own seven optional fields inside a tag-98 sub-message.
					Write(item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads fields 1 to 9 as ints and fields 10 to 12 as lists, appending to lists the object
		/// already holds; any other field number goes to extension data.
		/// </summary>
		static StructActivityCharacterInfo Read(StructActivityCharacterInfo obj, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
				case 1: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityId = (int)___value;
					break;
				}
				case 2: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityLastFinishStage = (int)___value;
					break;
				}
				case 3: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityPay = (int)___value;
					break;
				}
				case 4: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityConsumption = (int)___value;
					break;
				}
				case 5: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityDayPay = (int)___value;
					break;
				}
				case 6: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityDayConsumption = (int)___value;
					break;
				}
				case 7: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.FinishTimes = (int)___value;
					break;
				}
				case 8: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.FinishDayTimes = (int)___value;
					break;
				}
				case 9: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.FinishLastTimes = (int)___value;
					break;
				}
				case 10: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					List<int> __list = (List<int>)obj.RecorderFinishStageIDS;
					if (__list == null) { __list = new List<int>(); }
					// Field 10 accepts both encodings: a varint header means one unpacked element
					// per header, while a length-delimited header means a packed block of varints.
					if (reader.WireType != WireType.String) {
						int field = reader.FieldNumber;
						// Consecutive field-10 headers are drained in this loop; if field 10
						// reappears later after another field, the case runs again and keeps
						// appending to the same list.
						do {
							__list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(field));
					}
					else {
						// For packed data the sub-item scope bounds the block and HasSubValue
						// reports whether bytes remain, so a block holding 3, 1 and 4 adds three
						// ids and an empty block adds none.
						SubItemToken __token = ProtoReader.StartSubItem(reader);
						while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
							__list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(__token, reader);
					}
					break;
				}
				case 11: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					List<StructActivityKeyValueInfo> __list = obj.RecorderValue;
					if (__list == null) { __list = new List<StructActivityKeyValueInfo>(); }
					int field = reader.FieldNumber;
					do {
						List<StructActivityKeyValueInfo> __tmp = __list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each key-value entry is decoded by the StructActivityKeyValueInfo
						// overload of Read below, starting from null so every element is a
						// separate instance.
						StructActivityKeyValueInfo __item = Read((StructActivityKeyValueInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						__tmp.Add(__item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				case 12: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo) __newItem; }
					List<StructActivityCharacterFinishInfo> __list = obj.RecorderFinishStage;
					if (__list == null) { __list = new List<StructActivityCharacterFinishInfo>(); }
					int field = reader.FieldNumber;
					do {
						List<StructActivityCharacterFinishInfo> __tmp = __list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Stage records are decoded by the StructActivityCharacterFinishInfo
						// overload of Read above, so each list element comes back with its seven
						// ints.
						StructActivityCharacterFinishInfo __item = Read((StructActivityCharacterFinishInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						__tmp.Add(__item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				default: {
					if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo)__newItem; }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// Creates the entry if the sub-message was empty, which happens when every scalar was
			// zero and every list was empty or null on the writing side.
			if (obj == null) { object __newItem = new StructActivityCharacterInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityCharacterInfo)__newItem; }
			return obj;
		}
		/// <summary>
		/// Writes two repeated result lists as fields 1 and 2, a repeated key-value list as field
		/// 3, then two ints as fields 4 and 5. Both result lists share the element type and nested
		/// Write and differ only in field number, so swapping the numbers would change which list a
		/// reader fills.
		/// </summary>
		static void Write(StructActivityData obj, ProtoWriter writer) {
			if(obj.GetType() != typeof(StructActivityData)) ThrowUnexpectedSubtype(typeof(StructActivityData), obj.GetType());
			{
				List<StructActivityResultInfo> val__ = obj.ActivityResults;
				if(val__ != null)
				foreach(StructActivityResultInfo item in (List<StructActivityResultInfo>)val__) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken __token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
			{
				List<StructActivityResultInfo> val__ = obj.ActivityKeyResults;
				if(val__ != null)
				foreach(StructActivityResultInfo item in (List<StructActivityResultInfo>)val__) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken __token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
			{
				List<StructActivityKeyValueInfo> val__ = obj.RecorderValue;
				if(val__ != null)
				foreach(StructActivityKeyValueInfo item in (List<StructActivityKeyValueInfo>)val__) {
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken __token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(__token, writer);
				}
			}
			{
				// RewardSend and ActivityOpenTime follow the zero-skipping rule, so a value of 0
				// looks the same on the wire as one never set.
				int val__ = (int)obj.RewardSend;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.ActivityOpenTime;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Mirrors the Write above field by field: 1 and 2 fill the two result lists, 3 fills the
		/// key-value list, and 4 and 5 set the ints, appending list elements to whatever the object
		/// already holds.
		/// </summary>
		static StructActivityData Read(StructActivityData obj, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
				case 1: {
					if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData) __newItem; }
					List<StructActivityResultInfo> __list = obj.ActivityResults;
					if (__list == null) { __list = new List<StructActivityResultInfo>(); }
					int field = reader.FieldNumber;
					do {
						List<StructActivityResultInfo> __tmp = __list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Result entries are decoded by the StructActivityResultInfo overload of
						// Read, picked by the type of the null cast.
						StructActivityResultInfo __item = Read((StructActivityResultInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						__tmp.Add(__item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				case 2: {
					if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData) __newItem; }
					List<StructActivityResultInfo> __list = obj.ActivityKeyResults;
					if (__list == null) { __list = new List<StructActivityResultInfo>(); }
					int field = reader.FieldNumber;
					do {
						List<StructActivityResultInfo> __tmp = __list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						StructActivityResultInfo __item = Read((StructActivityResultInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						__tmp.Add(__item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				case 3: {
					if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData) __newItem; }
					List<StructActivityKeyValueInfo> __list = obj.RecorderValue;
					if (__list == null) { __list = new List<StructActivityKeyValueInfo>(); }
					int field = reader.FieldNumber;
					do {
						List<StructActivityKeyValueInfo> __tmp = __list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						StructActivityKeyValueInfo __item = Read((StructActivityKeyValueInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						__tmp.Add(__item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
				}
				case 4: {
					if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData) __newItem; }
					int ___value = reader.ReadInt32();
					obj.RewardSend = (int)___value;
					break;
				}
				case 5: {
					if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData) __newItem; }
					int ___value = reader.ReadInt32();
					obj.ActivityOpenTime = (int)___value;
					break;
				}
				default: {
					if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData)__newItem; }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// Guarantees a non-null result for an empty message, matching every other Read here.
			if (obj == null) { object __newItem = new StructActivityData(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityData)__newItem; }
			return obj;
		}
		/// <summary>
		/// Writes Key, Value and UpdateTime as fields 1 to 3. A pair whose three values are all
		/// zero and that holds no extension data has an empty body, which the enclosing sub-item
		/// still records with a zero length prefix.
		/// </summary>
		static void Write(StructActivityKeyValueInfo obj, ProtoWriter writer) {
			if(obj.GetType() != typeof(StructActivityKeyValueInfo)) ThrowUnexpectedSubtype(typeof(StructActivityKeyValueInfo), obj.GetType());
			{
				int val__ = (int)obj.Key;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.Value;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.UpdateTime;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads the three ints of a key-value pair; since absent fields are left alone, an empty
		/// sub-message yields a fresh instance whose properties keep their initial values.
		/// </summary>
		static StructActivityKeyValueInfo Read(StructActivityKeyValueInfo obj, ProtoReader reader) {
			int num;
			while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
				case 1: {
					if (obj == null) { object __newItem = new StructActivityKeyValueInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityKeyValueInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.Key = (int)___value;
					break;
				}
				case 2: {
					if (obj == null) { object __newItem = new StructActivityKeyValueInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityKeyValueInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.Value = (int)___value;
					break;
				}
				case 3: {
					if (obj == null) { object __newItem = new StructActivityKeyValueInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityKeyValueInfo) __newItem; }
					int ___value = reader.ReadInt32();
					obj.UpdateTime = (int)___value;
					break;
				}
				default: {
					if (obj == null) { object __newItem = new StructActivityKeyValueInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityKeyValueInfo)__newItem; }
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// An empty body, as written for an all-zero pair, reaches here with obj still null and
			// gets its instance now.
			if (obj == null) { object __newItem = new StructActivityKeyValueInfo(); ProtoReader.NoteObject(__newItem, reader); obj = (StructActivityKeyValueInfo)__newItem; }
			return obj;
		}
		/// <summary>
		/// Writes five int fields numbered 1 to 5 and the name as string field 6, with the same
		/// exact-type check and zero-skipping rule as the other Write overloads.
		/// </summary>
		static void Write(StructActivityResultInfo obj, ProtoWriter writer) {
			if(obj.GetType() != typeof(StructActivityResultInfo)) ThrowUnexpectedSubtype(typeof(StructActivityResultInfo), obj.GetType());
			{
				int val__ = (int)obj.Ranking;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.RankingValue;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.CharacterId;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.CharacterSex;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
			{
				int val__ = (int)obj.CharacterPre;
				if (val__ != default(int)) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
					ProtoWriter.WriteInt32((int)val__, writer);
				}
			}
		{
			string val__ = (string)obj.CharacterName;
			// Both null and the empty string are skipped, so either one reads back as an absent
			// field 6.
			if (val__ != null) {
				if(val__ != "") {
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					// WriteString emits a length prefix followed by the string's UTF-8 bytes.
					ProtoWriter.WriteString((string)val__, writer);
				}
			}
		}
			// Extension data goes after field 6, so fields the model does not know come out after
			// all the known ones.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
