/*
 * Serializes a set of request and result messages to and from the protobuf wire format, as static
 * Write and Read overloads on a partial TypeModel class. Each Write method checks for an exact
 * type match, then writes each field as a header plus value, skipping zero, null and empty-string
 * values. It writes nested messages inside StartSubItem/EndSubItem brackets by calling the Write
 * overload for their static type, and finishes by appending stored extension data. Each Read
 * method loops over field headers until ReadFieldHeader returns 0, creates and registers the
 * target object on first need, assigns each known field by number, and keeps unknown fields as
 * extension data. The request-side messages carry only CharacterId as field 1, while the
 * result-side messages share Result and ResultMsg as fields 1 and 2 and add their own fields from
 * 3 upward.
 */
namespace game.service.data {
	using System;
	using global::ProtoBuf;

	public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes field 1 only when CharacterId is nonzero, so a message with CharacterId 0
		/// produces zero bytes. Reading it back still yields 0, because the property keeps its
		/// default.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetTeamFightData obj, ProtoWriter dest) {
			// The comparison is exact, so a subclass instance is rejected even though it would be
			// assignable. This serializer knows only the declared fields, and writing a derived
			// object would silently drop whatever the subclass adds.
			if (obj.GetType() != typeof(global::game.service.data.MsgGetTeamFightData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetTeamFightData), obj.GetType());
			int __pbn__CharacterId = obj.CharacterId;
			if (__pbn__CharacterId != default(int)) {
				// The header must come before the value. For CharacterId 150 the bytes are 0x08,
				// meaning field 1 with wire type Variant, followed by the varint 0x96 0x01. A
				// negative int32 written as a varint is sign-extended and takes ten bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CharacterId, dest);
			}
			// Re-emits any fields that an earlier Read stored because it did not recognize their
			// numbers, so a decode-then-encode round trip keeps them. This call runs last, so
			// those fields follow the known ones.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// obj may be null, in which case a new instance is created, or an existing instance, which
		/// is then filled in place. The loop stops when ReadFieldHeader returns 0 or less, at the
		/// end of the input or the end of the enclosing sub-item.
		/// </summary>
		private static global::game.service.data.MsgGetTeamFightData Read(global::game.service.data.MsgGetTeamFightData obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						// The object is created only once a field actually arrives. NoteObject
						// registers the new instance with the reader before any value is read into
						// it.
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightData(), source);
						}

						int val = source.ReadInt32();
						// If field 1 appears more than once in the input, each occurrence
						// overwrites the last, so the final value wins.
						obj.CharacterId = val;
						break;
					}
					// Unknown field numbers are not skipped and lost. AppendExtensionData consumes
					// the field's value and keeps it on obj, so the matching Write can emit it
					// again.
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightData(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			// When the input holds no fields, for example the zero-byte encoding of an all-default
			// message, a fresh instance is still returned rather than null.
			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightData(), source);
			}

			return obj;
		}

		private static void Write(global::game.service.data.MsgGetTeamFightResult obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetTeamFightResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetTeamFightResult), obj.GetType());
			// Both null and "" are omitted, so the two cannot be told apart on the wire. After a
			// round trip, the reader's property keeps whatever initial value the class gives it.
			string __pbn__Result = obj.Result;
			if (__pbn__Result != null) {
				if (__pbn__Result != "") {
					// WireType.String is length-delimited: a header, then a byte length, then
					// UTF-8 bytes. For example, Result "ok" becomes 0x0A 0x02 0x6F 0x6B.
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__Result, dest);
				}
			}

			string __pbn__ResultMsg = obj.ResultMsg;
			if (__pbn__ResultMsg != null) {
				if (__pbn__ResultMsg != "") {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__ResultMsg, dest);
				}
			}

			// Fields 3 to 6 follow the same varint rule as CharacterId, so any of them equal to 0
			// is left out entirely.
			int __pbn__TeamFightResidue = obj.TeamFightResidue;
			if (__pbn__TeamFightResidue != default(int)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__TeamFightResidue, dest);
			}

			int __pbn__TeamResetResidue = obj.TeamResetResidue;
			if (__pbn__TeamResetResidue != default(int)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__TeamResetResidue, dest);
			}

			int __pbn__TeamResetFreeResidue = obj.TeamResetFreeResidue;
			if (__pbn__TeamResetFreeResidue != default(int)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__TeamResetFreeResidue, dest);
			}

			int __pbn__TeamFightRecoveryStartTime = obj.TeamFightRecoveryStartTime;
			if (__pbn__TeamFightRecoveryStartTime != default(int)) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__TeamFightRecoveryStartTime, dest);
			}

			// The nested TeamFightData goes out as field 7 in length-delimited form. When it is
			// null, nothing is written for field 7.
			global::game.service.data.StructTeamFightData __pbn__TeamFightData = obj.TeamFightData;
			if (__pbn__TeamFightData != null) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				// StartSubItem opens a length-prefixed region, and EndSubItem fixes its length
				// once the inner Write has finished. The token must go back to EndSubItem for the
				// same sub-item, and the brackets must nest in the order they were opened. The
				// inner Write overload is chosen by the static type StructTeamFightData.
				SubItemToken token = ProtoWriter.StartSubItem(__pbn__TeamFightData, dest);
				Write(__pbn__TeamFightData, dest);
				ProtoWriter.EndSubItem(token, dest);
			}

			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Decodes up to seven known fields into obj, or into a new instance if obj is null. The
		/// cases match the field numbers used by the Write overload above.
		/// </summary>
		private static global::game.service.data.MsgGetTeamFightResult Read(global::game.service.data.MsgGetTeamFightResult obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						string val = source.ReadString();
						// The property is assigned only when ReadString gives a non-null value, so
						// the object's existing value is otherwise left in place.
						if (val != null) obj.Result = val;
						break;
					}
					case 2: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.ResultMsg = val;
						break;
					}
					case 3: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						// Fields 3 to 6 are plain varints. A field that is absent from the input
						// leaves the property at its current value, which is how the 0 omitted by
						// Write comes back.
						int val = source.ReadInt32();
						obj.TeamFightResidue = val;
						break;
					}
					case 4: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						int val = source.ReadInt32();
						obj.TeamResetResidue = val;
						break;
					}
					case 5: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						int val = source.ReadInt32();
						obj.TeamResetFreeResidue = val;
						break;
					}
					case 6: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						int val = source.ReadInt32();
						obj.TeamFightRecoveryStartTime = val;
						break;
					}
					case 7: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						// Passes the current TeamFightData to the nested Read as its obj argument.
						// As with the Read methods in this class, that lets an existing instance
						// be filled in instead of always building a new one.
						global::game.service.data.StructTeamFightData val = obj.TeamFightData;
						// StartSubItem reads the length prefix and bounds the reader, so the
						// nested Read's header loop returns 0 at the end of the sub-message rather
						// than running into the rest of the outer fields.
						SubItemToken token = ProtoReader.StartSubItem(source);
						val = Read(val, source);
						ProtoReader.EndSubItem(token, source);
						// The result is assigned back only when it is non-null, so a nested Read
						// that yields null cannot wipe out the existing value.
						if (val != null) obj.TeamFightData = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
						}

						// Field numbers beyond 7 are kept as extension data, so older readers keep
						// newer fields during a round trip.
						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetTeamFightResult(), source);
			}

			return obj;
		}

		/// <summary>
		/// Has the same single-field shape as MsgGetTeamFightData: CharacterId as varint field 1,
		/// written only when nonzero, followed by the extension data.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetVipExpData obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetVipExpData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetVipExpData), obj.GetType());
			int __pbn__CharacterId = obj.CharacterId;
			if (__pbn__CharacterId != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CharacterId, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Mirrors the other single-field Read methods. An empty input still returns a new instance
		/// with CharacterId 0.
		/// </summary>
		private static global::game.service.data.MsgGetVipExpData Read(global::game.service.data.MsgGetVipExpData obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetVipExpData(), source);
						}

						int val = source.ReadInt32();
						obj.CharacterId = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetVipExpData(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetVipExpData(), source);
			}

			return obj;
		}

		/// <summary>
		/// Another request shape that carries only CharacterId, written only when nonzero, followed
		/// by the extension data.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWingInfoData obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWingInfoData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWingInfoData), obj.GetType());
			int __pbn__CharacterId = obj.CharacterId;
			if (__pbn__CharacterId != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CharacterId, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 sets CharacterId and any other field number becomes extension data. An empty
		/// input still returns a new instance.
		/// </summary>
		private static global::game.service.data.MsgGetWingInfoData Read(global::game.service.data.MsgGetWingInfoData obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoData(), source);
						}

						int val = source.ReadInt32();
						obj.CharacterId = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoData(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoData(), source);
			}

			return obj;
		}

		/// <summary>
		/// Writes the shared Result and ResultMsg strings as fields 1 and 2, and the nested
		/// WingInfo as field 3.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWingInfoResult obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWingInfoResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWingInfoResult), obj.GetType());
			string __pbn__Result = obj.Result;
			if (__pbn__Result != null) {
				if (__pbn__Result != "") {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__Result, dest);
				}
			}

			string __pbn__ResultMsg = obj.ResultMsg;
			if (__pbn__ResultMsg != null) {
				if (__pbn__ResultMsg != "") {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__ResultMsg, dest);
				}
			}

			// WingInfo is written through the StructAllWingInfo overload, inside a
			// length-delimited sub-item. A null WingInfo writes nothing for field 3.
			global::game.service.data.StructAllWingInfo __pbn__WingInfo = obj.WingInfo;
			if (__pbn__WingInfo != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(__pbn__WingInfo, dest);
				Write(__pbn__WingInfo, dest);
				ProtoWriter.EndSubItem(token, dest);
			}

			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads Result, ResultMsg and the nested WingInfo into obj, or into a new instance if obj
		/// is null.
		/// </summary>
		private static global::game.service.data.MsgGetWingInfoResult Read(global::game.service.data.MsgGetWingInfoResult obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.Result = val;
						break;
					}
					case 2: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.ResultMsg = val;
						break;
					}
					case 3: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoResult(), source);
						}

						// As with TeamFightData, the current WingInfo is handed to the nested
						// Read, and the reader is bounded to the sub-item's length while it runs.
						global::game.service.data.StructAllWingInfo val = obj.WingInfo;
						SubItemToken token = ProtoReader.StartSubItem(source);
						val = Read(val, source);
						ProtoReader.EndSubItem(token, source);
						if (val != null) obj.WingInfo = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoResult(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWingInfoResult(), source);
			}

			return obj;
		}

		/// <summary>
		/// Another request shape carrying only CharacterId as field 1, written only when nonzero.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWorldBossFightCheerData obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWorldBossFightCheerData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWorldBossFightCheerData), obj.GetType());
			int __pbn__CharacterId = obj.CharacterId;
			if (__pbn__CharacterId != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CharacterId, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 sets CharacterId and any other field number becomes extension data. An empty
		/// input still returns a new instance.
		/// </summary>
		private static global::game.service.data.MsgGetWorldBossFightCheerData Read(global::game.service.data.MsgGetWorldBossFightCheerData obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerData(), source);
						}

						int val = source.ReadInt32();
						obj.CharacterId = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerData(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerData(), source);
			}

			return obj;
		}

		/// <summary>
		/// After the two shared strings, writes CheerTimes as varint field 3 only when it is
		/// nonzero.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWorldBossFightCheerResult obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWorldBossFightCheerResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWorldBossFightCheerResult), obj.GetType());
			string __pbn__Result = obj.Result;
			if (__pbn__Result != null) {
				if (__pbn__Result != "") {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__Result, dest);
				}
			}

			string __pbn__ResultMsg = obj.ResultMsg;
			if (__pbn__ResultMsg != null) {
				if (__pbn__ResultMsg != "") {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__ResultMsg, dest);
				}
			}

			int __pbn__CheerTimes = obj.CheerTimes;
			if (__pbn__CheerTimes != default(int)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CheerTimes, dest);
			}

			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads fields 1 to 3. A zero CheerTimes was never written, so the property keeps its
		/// starting value.
		/// </summary>
		private static global::game.service.data.MsgGetWorldBossFightCheerResult Read(global::game.service.data.MsgGetWorldBossFightCheerResult obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.Result = val;
						break;
					}
					case 2: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.ResultMsg = val;
						break;
					}
					case 3: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerResult(), source);
						}

						int val = source.ReadInt32();
						obj.CheerTimes = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerResult(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossFightCheerResult(), source);
			}

			return obj;
		}

		/// <summary>
		/// Another request shape carrying only CharacterId as field 1, written only when nonzero.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWorldBossInfoData obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWorldBossInfoData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWorldBossInfoData), obj.GetType());
			int __pbn__CharacterId = obj.CharacterId;
			if (__pbn__CharacterId != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CharacterId, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 sets CharacterId and any other field number becomes extension data. An empty
		/// input still returns a new instance.
		/// </summary>
		private static global::game.service.data.MsgGetWorldBossInfoData Read(global::game.service.data.MsgGetWorldBossInfoData obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoData(), source);
						}

						int val = source.ReadInt32();
						obj.CharacterId = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoData(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoData(), source);
			}

			return obj;
		}

		/// <summary>
		/// Writes the two shared strings, two unsigned 64-bit values as fields 3 and 4, and two
		/// int32 values as fields 5 and 6.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWorldBossInfoResult obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWorldBossInfoResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWorldBossInfoResult), obj.GetType());
			string __pbn__Result = obj.Result;
			if (__pbn__Result != null) {
				if (__pbn__Result != "") {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__Result, dest);
				}
			}

			string __pbn__ResultMsg = obj.ResultMsg;
			if (__pbn__ResultMsg != null) {
				if (__pbn__ResultMsg != "") {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__ResultMsg, dest);
				}
			}

			// ulong values are written as unsigned varints of one to ten bytes. For example,
			// 1,000,000 lies between 2^14 and 2^21, so it takes three bytes. A value of 0 is
			// omitted.
			ulong __pbn__BossHp = obj.BossHp;
			if (__pbn__BossHp != default(global::System.UInt64)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(__pbn__BossHp, dest);
			}

			ulong __pbn__BossMaxHp = obj.BossMaxHp;
			if (__pbn__BossMaxHp != default(global::System.UInt64)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(__pbn__BossMaxHp, dest);
			}

			// IsAlive is an int, so it follows the int32 varint rule. A value of 0 is not written
			// and is indistinguishable from an absent field.
			int __pbn__IsAlive = obj.IsAlive;
			if (__pbn__IsAlive != default(int)) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__IsAlive, dest);
			}

			int __pbn__CheerCounts = obj.CheerCounts;
			if (__pbn__CheerCounts != default(int)) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CheerCounts, dest);
			}

			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads fields 1 to 6. ReadUInt64 is paired with the UInt64 writes for fields 3 and 4, and
		/// ReadInt32 with fields 5 and 6.
		/// </summary>
		private static global::game.service.data.MsgGetWorldBossInfoResult Read(global::game.service.data.MsgGetWorldBossInfoResult obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.Result = val;
						break;
					}
					case 2: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						string val = source.ReadString();
						if (val != null) obj.ResultMsg = val;
						break;
					}
					case 3: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						// Reading field 3 with ReadUInt64 matches how it was written, so values
						// above long.MaxValue keep their exact value.
						ulong val = source.ReadUInt64();
						obj.BossHp = val;
						break;
					}
					case 4: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						ulong val = source.ReadUInt64();
						obj.BossMaxHp = val;
						break;
					}
					case 5: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						int val = source.ReadInt32();
						obj.IsAlive = val;
						break;
					}
					case 6: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						int val = source.ReadInt32();
						obj.CheerCounts = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossInfoResult(), source);
			}

			return obj;
		}

		/// <summary>
		/// Another request shape carrying only CharacterId as field 1, written only when nonzero.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWorldBossTopTenData obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWorldBossTopTenData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWorldBossTopTenData), obj.GetType());
			int __pbn__CharacterId = obj.CharacterId;
			if (__pbn__CharacterId != default(int)) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__CharacterId, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 sets CharacterId and any other field number becomes extension data. An empty
		/// input still returns a new instance.
		/// </summary>
		private static global::game.service.data.MsgGetWorldBossTopTenData Read(global::game.service.data.MsgGetWorldBossTopTenData obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
					case 1: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossTopTenData(), source);
						}

						int val = source.ReadInt32();
						obj.CharacterId = val;
						break;
					}
					default: {
						if (obj == null) {
							ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossTopTenData(), source);
						}

						source.AppendExtensionData(obj);
						break;
					}
				}
			}

			if (obj == null) {
				ProtoReader.NoteObject(obj = new global::game.service.data.MsgGetWorldBossTopTenData(), source);
			}

			return obj;
		}

		/// <summary>
		/// Writes the two shared strings, RoleRanking and RoleHurt as varint fields 3 and 4, and
		/// then each RankingInfo entry.
		/// </summary>
		private static void Write(global::game.service.data.MsgGetWorldBossTopTenResult obj, ProtoWriter dest) {
			if (obj.GetType() != typeof(global::game.service.data.MsgGetWorldBossTopTenResult)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.service.data.MsgGetWorldBossTopTenResult), obj.GetType());
			string __pbn__Result = obj.Result;
			if (__pbn__Result != null) {
				if (__pbn__Result != "") {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__Result, dest);
				}
			}

			string __pbn__ResultMsg = obj.ResultMsg;
			if (__pbn__ResultMsg != null) {
				if (__pbn__ResultMsg != "") {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(__pbn__ResultMsg, dest);
				}
			}

			int __pbn__RoleRanking = obj.RoleRanking;
			if (__pbn__RoleRanking != default(int)) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__RoleRanking, dest);
			}

			int __pbn__RoleHurt = obj.RoleHurt;
			if (__pbn__RoleHurt != default(int)) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(__pbn__RoleHurt, dest);
			}

			// A null list and an empty list both write nothing for field 5, so the wire does not
			// record which one it was.
			System.Collections.Generic.List<global::game.service.data.StructRankingInfo> __pbn__RankingInfo = obj.RankingInfo;
			if (__pbn__RankingInfo != null) {
				// Each element gets its own field-5 header and length-delimited sub-item, written
				// in list order. This is the unpacked repeated-message layout, so a reader appends
				// one entry per occurrence.
				foreach (global::game.service.data.StructRankingInfo subObj in __pbn__RankingInfo) {
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(subObj, dest);
					Write(subObj, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}

			// Extension data is appended after all the list entries, keeping unknown fields at the
			// end of the message.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

	}
}
