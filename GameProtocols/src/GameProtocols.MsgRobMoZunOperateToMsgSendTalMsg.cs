/*
 * Serializes and deserializes several game request and result messages in the protobuf wire
 * format, using protobuf-net's ProtoReader and ProtoWriter. Each Write checks the exact runtime
 * type. It emits only non-zero ints, non-empty strings and non-null nested objects, tagged with
 * fixed field numbers, and then re-emits any stored extension data. Each Read loops over field
 * headers until the reader reports the end, creates its object lazily, and routes each field
 * number to a property. Unrecognised numbers are kept as extension data. Nested messages recurse
 * into the matching Read or Write overload between StartSubItem and EndSubItem, so a type's Read
 * and Write must agree on every field number and wire type.
 */
using System;
using System.Collections.Generic;
namespace game.service.data {
	public sealed partial class GameProtocols : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Decodes MsgRewardBeastFamResult. Field 1 goes to Result, field 2 to ResultMsg and field
		/// 3 to the nested BeastFam; any other number is stored as extension data. When obj is
		/// passed in non-null, decoded fields are merged into it instead of into a new instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRewardBeastFamResult Read(MsgRewardBeastFamResult obj, ProtoBuf.ProtoReader reader) {
			// Holds the field number of each header; ReadFieldHeader returns zero or less at the
			// end of the message or sub-message, which ends the loop.
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { string t;
				// Field 1 skips every inner test and is handled at the bottom of the loop body;
				// fields 2 and 3 end with continue so they never reach that code.
				if(num != 1) {
					if(num == 2) {
						// The object is created only when the first field arrives, and NoteObject
						// registers the new instance with the reader before any of its properties
						// are filled.
						if((object)obj == null) { MsgRewardBeastFamResult newObj = new MsgRewardBeastFamResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						t = reader.ReadString();
						// A null string leaves the current ResultMsg untouched, so a value already
						// on a merged object survives.
						if((object)t != null) {
							obj.ResultMsg = t;
						}
						continue;
					}
					if(num == 3) {
						if((object)obj == null) { MsgRewardBeastFamResult newObj = new MsgRewardBeastFamResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						StructBeastFam beastFam;
						// The existing BeastFam is handed to the nested Read so it is filled in
						// place; with null, that Read makes its own instance.
						beastFam = obj.BeastFam;
						// StartSubItem reads the length prefix and confines the reader to the
						// nested message; EndSubItem with the same token must follow before the
						// outer loop reads its next header.
						ProtoBuf.SubItemToken token;token = ProtoBuf.ProtoReader.StartSubItem(reader);
						StructBeastFam writeValue;writeValue = Read(beastFam, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						StructBeastFam tmpVal;tmpVal = writeValue;
						// Only a non-null result replaces BeastFam, so a merged object keeps its
						// sub-object when the nested Read returns null.
						if((object)tmpVal != null) {
							obj.BeastFam = tmpVal;
						}
						continue;
					}
					if((object)obj == null) { MsgRewardBeastFamResult newObj = new MsgRewardBeastFamResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					// The raw bytes of an unknown field are kept on the object so the matching
					// Write can append them again. The cast requires the type to implement
					// IExtensible, otherwise it throws.
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					continue;
				}
				if((object)obj == null) { MsgRewardBeastFamResult newObj = new MsgRewardBeastFamResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadString();
				if((object)t != null) {
					obj.Result = t;
				}
			}
			// Input with no fields at all still yields a fresh instance, so the caller never gets
			// null back when it passed null in.
			if((object)obj == null) { MsgRewardBeastFamResult newObj = new MsgRewardBeastFamResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgRobMoZunOperateData as two varint fields: CharacterId as field 1 and
		/// OperateCode as field 2.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgRobMoZunOperateData obj, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted; a subclass instance throws here instead of being
			// written without its extra members.
			if(obj.GetType() != typeof(MsgRobMoZunOperateData)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRobMoZunOperateData), obj.GetType());
			}
			int num;
			num = obj.CharacterId;
			// Zero is not written at all. A reader decoding into a new object then leaves
			// CharacterId at whatever the constructor set.
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// The value goes out as a base-128 varint; for example, 150 becomes the two bytes
				// 0x96 0x01 after the header byte 0x08, which is field 1 shifted left by three
				// with wire type 0. Negative values take the full ten-byte form.
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int num2;
			num2 = obj.OperateCode;
			if(num2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			// Extension data goes after the known fields, so unknown fields captured by Read
			// travel on unchanged.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgRobMoZunOperateData. Field 1 goes to CharacterId and field 2 to OperateCode;
		/// anything else is extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRobMoZunOperateData Read(MsgRobMoZunOperateData obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { int t;
				if(num != 1) {
					if(num == 2) {
						if((object)obj == null) { MsgRobMoZunOperateData newObj = new MsgRobMoZunOperateData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						t = reader.ReadInt32();
						// Ints are assigned unconditionally, so if the same field number appears
						// twice the last value wins.
						obj.OperateCode = t;
						continue;
					}
					if((object)obj == null) { MsgRobMoZunOperateData newObj = new MsgRobMoZunOperateData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					continue;
				}
				if((object)obj == null) { MsgRobMoZunOperateData newObj = new MsgRobMoZunOperateData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				// Field 1 lands here after the other numbers have been ruled out.
				t = reader.ReadInt32();
				obj.CharacterId = t;
			}
			if((object)obj == null) { MsgRobMoZunOperateData newObj = new MsgRobMoZunOperateData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgRobMoZunOperateResult. Result is field 1 and ResultMsg field 2, both strings;
		/// RobMoZunData is field 3 as a nested message; OperateCode is field 4 as a varint.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgRobMoZunOperateResult obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgRobMoZunOperateResult)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRobMoZunOperateResult), obj.GetType());
			}
			string s;
			s = obj.Result;
			// Null and empty strings are both skipped, so a reader cannot tell them apart and sees
			// the field as absent.
			if(s != null && s != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s, writer);
			}
			string s2;
			s2 = obj.ResultMsg;
			if(s2 != null && s2 != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s2, writer);
			}
			StructRobMoZunInfo robMoZunData;
			robMoZunData = obj.RobMoZunData;
			if((object)robMoZunData != null) {
				// A nested message uses the length-delimited wire type. The token from
				// StartSubItem lets EndSubItem fix up the length prefix once the inner Write has
				// emitted the nested bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(robMoZunData, writer);
				// Resolves to the Write overload for StructRobMoZunInfo, which writes into the
				// same writer.
				Write(robMoZunData, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			int num;
			num = obj.OperateCode;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRobMoZunOperateResult Read(MsgRobMoZunOperateResult obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { string t;
				// The negated tests send field 1 to the bottom of the body and field 2 to the
				// block after the inner branch; fields 3, 4 and unknown numbers are handled
				// inside.
				if(num != 1) {
					if(num != 2) {
						if(num == 3) {
							if((object)obj == null) { MsgRobMoZunOperateResult newObj = new MsgRobMoZunOperateResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
							StructRobMoZunInfo robMoZunData;
							// The current RobMoZunData is passed down so a merge fills the
							// existing sub-object rather than discarding it.
							robMoZunData = obj.RobMoZunData;
							ProtoBuf.SubItemToken token;token = ProtoBuf.ProtoReader.StartSubItem(reader);
							StructRobMoZunInfo writeValue;writeValue = Read(robMoZunData, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							StructRobMoZunInfo tmpVal;tmpVal = writeValue;
							if((object)tmpVal != null) {
								obj.RobMoZunData = tmpVal;
							}
							continue;
						}
						if(num == 4) {
							if((object)obj == null) { MsgRobMoZunOperateResult newObj = new MsgRobMoZunOperateResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
							// A separate int local is needed here because t is declared as a
							// string for the two text fields.
							int t2;
							t2 = reader.ReadInt32();
							obj.OperateCode = t2;
							continue;
						}
						// Any field number above 4 reaches this point and is kept as extension
						// data.
						if((object)obj == null) { MsgRobMoZunOperateResult newObj = new MsgRobMoZunOperateResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
					if((object)obj == null) { MsgRobMoZunOperateResult newObj = new MsgRobMoZunOperateResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					t = reader.ReadString();
					if((object)t != null) {
						obj.ResultMsg = t;
					}
					continue;
				}
				// Field 1: a null string leaves Result as it was.
				if((object)obj == null) { MsgRobMoZunOperateResult newObj = new MsgRobMoZunOperateResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadString();
				if((object)t != null) {
					obj.Result = t;
				}
			}
			if((object)obj == null) { MsgRobMoZunOperateResult newObj = new MsgRobMoZunOperateResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgRoleCyUpData, whose only field is CharacterId as varint field 1; a zero id
		/// produces an output with no fields.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgRoleCyUpData obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgRoleCyUpData)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoleCyUpData), obj.GetType());
			}
			int num;
			num = obj.CharacterId;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgRoleCyUpData: field 1 sets CharacterId and every other number is kept as
		/// extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRoleCyUpData Read(MsgRoleCyUpData obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { int t;
				if(num != 1) {
					// Every number other than 1 is kept as extension data here.
					if((object)obj == null) { MsgRoleCyUpData newObj = new MsgRoleCyUpData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					continue;
				}
				if((object)obj == null) { MsgRoleCyUpData newObj = new MsgRoleCyUpData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadInt32();
				obj.CharacterId = t;
			}
			if((object)obj == null) { MsgRoleCyUpData newObj = new MsgRoleCyUpData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgRoleCyUpResult. Result and ResultMsg are strings in fields 1 and 2; Hp,
		/// Attack, AtkDef, AtkMcDef, Cri, Dodge and CyLevel are varints in fields 3 through 9. Each
		/// zero int is left out.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgRoleCyUpResult obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgRoleCyUpResult)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoleCyUpResult), obj.GetType());
			}
			string s;
			s = obj.Result;
			// String fields use wire type 2, so field 1's header byte is 0x0A, (1 << 3) | 2,
			// followed by the UTF-8 length and bytes.
			if(s != null && s != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s, writer);
			}
			string s2;
			s2 = obj.ResultMsg;
			if(s2 != null && s2 != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s2, writer);
			}
			int num;
			num = obj.Hp;
			if(num != 0) {
				// Example: with Hp 0 and Attack 120, nothing is written for field 3, and field 4
				// becomes header 0x20, (4 << 3) | 0, followed by the single byte 0x78, since 120
				// is below 128.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int num2;
			num2 = obj.Attack;
			if(num2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			int num3;
			num3 = obj.AtkDef;
			if(num3 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			int num4;
			num4 = obj.AtkMcDef;
			if(num4 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			int num5;
			num5 = obj.Cri;
			if(num5 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
			int num6;
			num6 = obj.Dodge;
			if(num6 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			}
			int num7;
			num7 = obj.CyLevel;
			if(num7 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
			}
			// Stored unknown fields are appended after field 9.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgRoleCyUpResult. A chain of negated tests maps field 1 to Result, 2 to
		/// ResultMsg and 3 through 9 to the seven int stats in the same order as Write.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRoleCyUpResult Read(MsgRoleCyUpResult obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { string t; int t2;
				if(num != 1) {
					if(num != 2) {
						if(num != 3) {
							if(num != 4) {
								if(num != 5) {
									if(num != 6) {
										if(num != 7) {
											if(num != 8) {
												// Only a number outside 1 to 9 reaches the
												// extension-data branch.
												if(num != 9) {
													if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
													reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
												} else {
													if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
													// Field 9 sets CyLevel; like every int branch here
													// it overwrites any earlier value for the same
													// field.
													t2 = reader.ReadInt32();
													obj.CyLevel = t2;
												}
											} else {
												if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
												t2 = reader.ReadInt32();
												obj.Dodge = t2;
											}
										} else {
											if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
											t2 = reader.ReadInt32();
											obj.Cri = t2;
										}
									} else {
										if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
										t2 = reader.ReadInt32();
										obj.AtkMcDef = t2;
									}
								} else {
									if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
									t2 = reader.ReadInt32();
									obj.AtkDef = t2;
								}
							} else {
								if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
								t2 = reader.ReadInt32();
								obj.Attack = t2;
							}
						} else {
							if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
							t2 = reader.ReadInt32();
							obj.Hp = t2;
						}
					} else {
						if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						// Field 2: a null string leaves ResultMsg unchanged, the same rule as for
						// Result in field 1.
						t = reader.ReadString();
						if((object)t != null) {
							obj.ResultMsg = t;
						}
					}
				} else {
					if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					t = reader.ReadString();
					if((object)t != null) {
						obj.Result = t;
					}
				}
			}
			// As in the other Read methods, an empty message still returns a new object.
			if((object)obj == null) { MsgRoleCyUpResult newObj = new MsgRoleCyUpResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgRoleLoginData as UserId in varint field 1 and CharacterId in varint field 2,
		/// each omitted when zero.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgRoleLoginData obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgRoleLoginData)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoleLoginData), obj.GetType());
			}
			int num;
			num = obj.UserId;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int num2;
			num2 = obj.CharacterId;
			if(num2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgRoleLoginData: field 1 sets UserId, field 2 sets CharacterId, and other
		/// numbers become extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRoleLoginData Read(MsgRoleLoginData obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { int t;
				if(num != 1) {
					if(num == 2) {
						if((object)obj == null) { MsgRoleLoginData newObj = new MsgRoleLoginData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						t = reader.ReadInt32();
						obj.CharacterId = t;
						continue;
					}
					if((object)obj == null) { MsgRoleLoginData newObj = new MsgRoleLoginData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					continue;
				}
				if((object)obj == null) { MsgRoleLoginData newObj = new MsgRoleLoginData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadInt32();
				obj.UserId = t;
			}
			if((object)obj == null) { MsgRoleLoginData newObj = new MsgRoleLoginData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgRoleLoginResult as Result in string field 1 and CharacterInfo as a nested
		/// message in field 2; a null CharacterInfo writes nothing for field 2.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgRoleLoginResult obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgRoleLoginResult)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoleLoginResult), obj.GetType());
			}
			string s;
			s = obj.Result;
			if(s != null && s != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s, writer);
			}
			StructCharacterBase characterInfo;
			characterInfo = obj.CharacterInfo;
			if((object)characterInfo != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(characterInfo, writer);
				// Resolves to the Write overload for StructCharacterBase, which emits the nested
				// fields inside the length-delimited block.
				Write(characterInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgRoleLoginResult: field 1 sets Result, field 2 fills CharacterInfo through its
		/// nested Read, and anything else is extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgRoleLoginResult Read(MsgRoleLoginResult obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { string t;
				if(num != 1) {
					if(num == 2) {
						if((object)obj == null) { MsgRoleLoginResult newObj = new MsgRoleLoginResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						StructCharacterBase characterInfo;
						// An existing CharacterInfo is passed in so repeated or merged input
						// updates it in place.
						characterInfo = obj.CharacterInfo;
						ProtoBuf.SubItemToken token;token = ProtoBuf.ProtoReader.StartSubItem(reader);
						StructCharacterBase writeValue;writeValue = Read(characterInfo, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						StructCharacterBase tmpVal;tmpVal = writeValue;
						// CharacterInfo changes only when the nested Read returns a non-null
						// object.
						if((object)tmpVal != null) {
							obj.CharacterInfo = tmpVal;
						}
						continue;
					}
					if((object)obj == null) { MsgRoleLoginResult newObj = new MsgRoleLoginResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					continue;
				}
				if((object)obj == null) { MsgRoleLoginResult newObj = new MsgRoleLoginResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadString();
				if((object)t != null) {
					obj.Result = t;
				}
			}
			if((object)obj == null) { MsgRoleLoginResult newObj = new MsgRoleLoginResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgSellItemData as CharacterId in varint field 1, followed by every entry of
		/// SellItems as its own field-2 nested message.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgSellItemData obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgSellItemData)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSellItemData), obj.GetType());
			}
			int num;
			num = obj.CharacterId;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			List<StructSellItem> sellItems;
			sellItems = obj.SellItems;
			// A null list writes nothing, and so does an empty one, so the two look the same on
			// the wire.
			if(sellItems != null) {
				List<StructSellItem> tmpLst = sellItems;
				// Each element gets its own header and length prefix, so three items produce three
				// separate field-2 entries in list order. Changing the list while this loop runs
				// makes the enumerator throw.
				foreach(StructSellItem sellItem in tmpLst) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sellItem, writer);
					Write(sellItem, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgSellItemData: field 1 sets CharacterId, each field-2 entry is decoded as a
		/// StructSellItem and added to a list, and other numbers are extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgSellItemData Read(MsgSellItemData obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { List<StructSellItem> writeList; int t;
				if(num != 1) {
					if(num == 2) {
						if((object)obj == null) { MsgSellItemData newObj = new MsgSellItemData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						// New items are appended to the list SellItems already holds.
						writeList = obj.SellItems;
						if((object)writeList == null) { writeList = new List<StructSellItem>(); } 
						// Saves the current field number so TryReadFieldHeader consumes only
						// further headers with that same number. A run of adjacent field-2 entries
						// is therefore read in this one loop, and later entries come back through
						// the outer while.
						t = reader.FieldNumber;
						do {
							List<StructSellItem> finalVal;finalVal = writeList;
							ProtoBuf.SubItemToken token;token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Null is passed so each entry becomes a new StructSellItem instead of
							// merging into an earlier one.
							StructSellItem writeValue;writeValue = Read((StructSellItem)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							StructSellItem tmpVal;tmpVal = writeValue;
							finalVal.Add(tmpVal);
						} while (reader.TryReadFieldHeader(t));
						continue;
					}
					if((object)obj == null) { MsgSellItemData newObj = new MsgSellItemData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
					continue;
				}
				if((object)obj == null) { MsgSellItemData newObj = new MsgSellItemData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadInt32();
				obj.CharacterId = t;
			}
			if((object)obj == null) { MsgSellItemData newObj = new MsgSellItemData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgSellItemResult as Result in string field 1, Coin in varint field 2 and
		/// StrengthenReturn in varint field 3.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgSellItemResult obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgSellItemResult)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSellItemResult), obj.GetType());
			}
			string s;
			s = obj.Result;
			if(s != null && s != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s, writer);
			}
			int num;
			num = obj.Coin;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int num2;
			num2 = obj.StrengthenReturn;
			if(num2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgSellItemResult: field 1 sets Result, 2 sets Coin, 3 sets StrengthenReturn,
		/// and other numbers are extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgSellItemResult Read(MsgSellItemResult obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { string t; int t2;
				if(num != 1) {
					if(num != 2) {
						if(num == 3) {
							if((object)obj == null) { MsgSellItemResult newObj = new MsgSellItemResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
							t2 = reader.ReadInt32();
							obj.StrengthenReturn = t2;
							continue;
						}
						if((object)obj == null) { MsgSellItemResult newObj = new MsgSellItemResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
					if((object)obj == null) { MsgSellItemResult newObj = new MsgSellItemResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					// Field 2 is read as an int32 to match the varint Write emits for Coin.
					t2 = reader.ReadInt32();
					obj.Coin = t2;
					continue;
				}
				if((object)obj == null) { MsgSellItemResult newObj = new MsgSellItemResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t = reader.ReadString();
				if((object)t != null) {
					obj.Result = t;
				}
			}
			if((object)obj == null) { MsgSellItemResult newObj = new MsgSellItemResult(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgSendTalMsgData as CharacterId in varint field 1, TalkType in varint field 2
		/// and TalkMsg in string field 3.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgSendTalMsgData obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgSendTalMsgData)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSendTalMsgData), obj.GetType());
			}
			int num;
			num = obj.CharacterId;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int num2;
			num2 = obj.TalkType;
			if(num2 != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			string s;
			s = obj.TalkMsg;
			// An empty TalkMsg is omitted, so the receiving Read leaves TalkMsg at its constructor
			// value.
			if(s != null && s != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Decodes MsgSendTalMsgData: field 1 sets CharacterId, 2 sets TalkType, 3 sets TalkMsg,
		/// and any other number is extension data.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static MsgSendTalMsgData Read(MsgSendTalMsgData obj, ProtoBuf.ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) { string t; int t2;
				if(num != 1) {
					if(num != 2) {
						if(num == 3) {
							if((object)obj == null) { MsgSendTalMsgData newObj = new MsgSendTalMsgData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
							// Field 3: a null string does not overwrite TalkMsg.
							t = reader.ReadString();
							if((object)t != null) {
								obj.TalkMsg = t;
							}
							continue;
						}
						if((object)obj == null) { MsgSendTalMsgData newObj = new MsgSendTalMsgData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
						reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
						continue;
					}
					if((object)obj == null) { MsgSendTalMsgData newObj = new MsgSendTalMsgData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
					t2 = reader.ReadInt32();
					obj.TalkType = t2;
					continue;
				}
				if((object)obj == null) { MsgSendTalMsgData newObj = new MsgSendTalMsgData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
				t2 = reader.ReadInt32();
				obj.CharacterId = t2;
			}
			if((object)obj == null) { MsgSendTalMsgData newObj = new MsgSendTalMsgData(); ProtoBuf.ProtoReader.NoteObject(newObj, reader);obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Encodes MsgSendTalMsgResult as Result in string field 1 and ResultMsg in string field 2,
		/// each skipped when null or empty.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225: Operator overloads have named alternates", Justification = "Generated Output")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033: Neste types should be visible", Justification = "Generated Output")]
		private static void Write(MsgSendTalMsgResult obj, ProtoBuf.ProtoWriter writer) {
			if(obj.GetType() != typeof(MsgSendTalMsgResult)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSendTalMsgResult), obj.GetType());
			}
			string s;
			s = obj.Result;
			if(s != null && s != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s, writer);
			}
			string s2;
			s2 = obj.ResultMsg;
			if(s2 != null && s2 != "") {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(s2, writer);
			}
			// Re-emits any unknown fields captured on this object, after the two known strings.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
	}
}
