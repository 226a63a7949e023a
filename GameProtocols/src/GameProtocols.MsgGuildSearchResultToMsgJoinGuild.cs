/*
 * Serializes and deserializes nine guild and mining message types in protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as pairs of static Write and Read overloads on the
 * partial TypeModel. Each Write checks the exact runtime type, writes the non-default fields in
 * ascending field-number order, and then re-emits any stored extension data. Each Read loops over
 * field headers until the end of the message. It creates and registers the target object the first
 * time any field arrives, assigns the known fields, and keeps unknown ones as extension data.
 * Repeated nested fields (loot info, guild info) are written as length-prefixed sub-items, each
 * passed to the Write or Read overload for its element type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
namespace game.service.data
{
	public sealed partial class GameProtocols : TypeModel
	{
		/// <summary>
		/// Writes only field headers and values with no framing of its own. At nested use sites the
		/// caller wraps the call in StartSubItem and EndSubItem. value must be non-null because
		/// GetType is called on it.
		/// </summary>
		private static void Write(MsgGuildSignInData value, ProtoBuf.ProtoWriter writer)
		{
			// This is an exact type comparison, not an "is" test, so an instance of a derived
			// class is rejected through ThrowUnexpectedSubtype instead of being written with only
			// this type's fields.
			if(((object)((object)value).GetType() != (object)typeof(MsgGuildSignInData)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgGuildSignInData), ((object)value).GetType());
			int num = value.CharacterId;
			// Zero is omitted, so a reader sees no field 1 and the property keeps whatever the
			// object already holds. For example, CharacterId 300 emits header byte 0x08 ((1 << 3)
			// | varint wire type 0) followed by the varint bytes 0xAC 0x02. A negative value is
			// still written, as a ten-byte sign-extended varint.
			if(num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// Unknown fields captured by an earlier Read into this object are written after the
			// known fields, so a message passed through unchanged keeps the fields this model does
			// not recognise.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Reads into value, or into a new instance when value is null. When value is non-null, any
		/// field absent from the stream keeps its current value, so the read merges into the object
		/// rather than replacing it.
		/// </summary>
		private static MsgGuildSignInData Read(MsgGuildSignInData value, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Headers may arrive in any order, and a field seen twice simply overwrites
			// the earlier value.
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					// The object is created only when a field actually arrives. NoteObject
					// registers the new instance with the reader before its fields are filled in.
					if((object)value == null)
					{
						MsgGuildSignInData msgGuildSignInData = new MsgGuildSignInData();
						ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInData, reader);
						value = msgGuildSignInData;
					}
					int num2 = reader.ReadInt32();
					value.CharacterId = num2;
				}
				else
				{
					// Any field number other than 1 is kept as extension data on the object rather
					// than discarded, so the object must exist before AppendExtensionData is
					// called.
					if((object)value == null)
					{
						MsgGuildSignInData msgGuildSignInData2 = new MsgGuildSignInData();
						ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInData2, reader);
						value = msgGuildSignInData2;
					}
					reader.AppendExtensionData((ProtoBuf.IExtensible)value);
				}
			}
			// A payload with no headers at all still yields a fresh registered instance, so a
			// caller that passed null gets an object back, never null.
			if((object)value == null)
			{
				MsgGuildSignInData msgGuildSignInData2 = new MsgGuildSignInData();
				ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInData2, reader);
				value = msgGuildSignInData2;
			}
			return value;
		}
		/// <summary>
		/// Writes two strings under fields 1 and 2, then two ints under fields 3 and 4.
		/// </summary>
		private static void Write(MsgGuildSignInResult value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgGuildSignInResult)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgGuildSignInResult), ((object)value).GetType());
			string text = value.Result;
			// Null and "" are both omitted, so a reader cannot tell them apart and the property
			// keeps its pre-read value. For example, Result "ok" becomes header 0x0A ((1 << 3) |
			// 2), length byte 0x02, and then the two UTF-8 bytes.
			if(text != null && !(text == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			string text2 = value.ResultMsg;
			if(text2 != null && !(text2 == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			int guildContribute = value.GuildContribute;
			// Uses the same zero-omission rule as the ids. GuildContribute and Money go out as
			// varints with header bytes 0x18 and 0x20.
			if(guildContribute != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(guildContribute, writer);
			}
			int money = value.Money;
			if(money != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(money, writer);
			}
			// Extension data always comes after the known fields, so output order stays stable
			// even when unknown fields were read earlier.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Dispatches on field numbers 1 to 4 through nested ifs. Every branch creates the object
		/// first if it is still null, and anything unmatched goes to extension data.
		/// </summary>
		private static MsgGuildSignInResult Read(MsgGuildSignInResult value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgGuildSignInResult msgGuildSignInResult = new MsgGuildSignInResult();
						ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInResult, reader);
						value = msgGuildSignInResult;
					}
					// The null guard means a null result from ReadString leaves the existing
					// Result untouched instead of clearing it.
					string text = reader.ReadString();
					if(text != null)
						value.Result = text;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgGuildSignInResult msgGuildSignInResult2 = new MsgGuildSignInResult();
							ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInResult2, reader);
							value = msgGuildSignInResult2;
						}
						string text2 = reader.ReadString();
						if(text2 != null)
							value.ResultMsg = text2;
					}
					else
					{
						if(num == 3)
						{
							if((object)value == null)
							{
								MsgGuildSignInResult msgGuildSignInResult3 = new MsgGuildSignInResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInResult3, reader);
								value = msgGuildSignInResult3;
							}
							// A later field 3 overwrites an earlier one; the values are not
							// summed.
							int guildContribute = reader.ReadInt32();
							value.GuildContribute = guildContribute;
						}
						else
						{
							if(num == 4)
							{
								if((object)value == null)
								{
									MsgGuildSignInResult msgGuildSignInResult4 = new MsgGuildSignInResult();
									ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInResult4, reader);
									value = msgGuildSignInResult4;
								}
								int money = reader.ReadInt32();
								value.Money = money;
							}
							else
							{
								// Field numbers above 4, or any number not listed above, are
								// preserved as extension data, so Write can emit them again.
								if((object)value == null)
								{
									MsgGuildSignInResult msgGuildSignInResult5 = new MsgGuildSignInResult();
									ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInResult5, reader);
									value = msgGuildSignInResult5;
								}
								reader.AppendExtensionData((ProtoBuf.IExtensible)value);
							}
						}
					}
				}
			}
			// An empty input still produces a registered object rather than null.
			if((object)value == null)
			{
				MsgGuildSignInResult msgGuildSignInResult6 = new MsgGuildSignInResult();
				ProtoBuf.ProtoReader.NoteObject((object)msgGuildSignInResult6, reader);
				value = msgGuildSignInResult6;
			}
			return value;
		}
		/// <summary>
		/// Writes CharacterId (field 1) and MineId (field 2) as varints, omitting either one when
		/// it is zero.
		/// </summary>
		private static void Write(MsgHarvestMineData value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgHarvestMineData)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgHarvestMineData), ((object)value).GetType());
			int num = value.CharacterId;
			if(num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int mineId = value.MineId;
			if(mineId != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(mineId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Uses the same merge-and-create pattern as the other Reads: field 1 goes to CharacterId,
		/// field 2 to MineId, and everything else to extension data.
		/// </summary>
		private static MsgHarvestMineData Read(MsgHarvestMineData value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgHarvestMineData msgHarvestMineData = new MsgHarvestMineData();
						ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineData, reader);
						value = msgHarvestMineData;
					}
					int characterId = reader.ReadInt32();
					value.CharacterId = characterId;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgHarvestMineData msgHarvestMineData2 = new MsgHarvestMineData();
							ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineData2, reader);
							value = msgHarvestMineData2;
						}
						int mineId = reader.ReadInt32();
						value.MineId = mineId;
					}
					else
					{
						// Unknown fields are stored rather than skipped, so a round trip through
						// Read and Write keeps them.
						if((object)value == null)
						{
							MsgHarvestMineData msgHarvestMineData3 = new MsgHarvestMineData();
							ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineData3, reader);
							value = msgHarvestMineData3;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					}
				}
			}
			if((object)value == null)
			{
				MsgHarvestMineData msgHarvestMineData3 = new MsgHarvestMineData();
				ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineData3, reader);
				value = msgHarvestMineData3;
			}
			return value;
		}
		/// <summary>
		/// Writes two strings, three ints (fields 3 to 5) and a repeated nested StructLootInfo
		/// under field 6.
		/// </summary>
		private static void Write(MsgHarvestMineResult value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgHarvestMineResult)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgHarvestMineResult), ((object)value).GetType());
			string text = value.Result;
			if(text != null && !(text == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			string text2 = value.ResultMsg;
			if(text2 != null && !(text2 == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			int mineItemTempleteId = value.MineItemTempleteId;
			if(mineItemTempleteId != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(mineItemTempleteId, writer);
			}
			int mineItemNums = value.MineItemNums;
			if(mineItemNums != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(mineItemNums, writer);
			}
			int mineExp = value.MineExp;
			if(mineExp != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(mineExp, writer);
			}
			// A null list writes nothing, and so does an empty one, so the two are
			// indistinguishable on the wire. Each element gets its own field-6 header; the field
			// is not packed.
			List<StructLootInfo> lootInfo = value.LootInfo;
			if(lootInfo != null)
				foreach(StructLootInfo current in lootInfo)
				{
					// String wire type here means length-delimited, giving header byte (6 << 3) |
					// 2 = 0x32 for every loot entry.
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// element's bytes are known. The token pairs the two calls, so they must stay
					// balanced around the StructLootInfo overload of Write.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
					GameProtocols.Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Reads fields 1 to 5 as scalars and field 6 as a run of nested StructLootInfo entries;
		/// anything else goes to extension data.
		/// </summary>
		private static MsgHarvestMineResult Read(MsgHarvestMineResult value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgHarvestMineResult msgHarvestMineResult = new MsgHarvestMineResult();
						ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult, reader);
						value = msgHarvestMineResult;
					}
					string text = reader.ReadString();
					if(text != null)
						value.Result = text;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgHarvestMineResult msgHarvestMineResult2 = new MsgHarvestMineResult();
							ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult2, reader);
							value = msgHarvestMineResult2;
						}
						string text2 = reader.ReadString();
						if(text2 != null)
							value.ResultMsg = text2;
					}
					else
					{
						if(num == 3)
						{
							if((object)value == null)
							{
								MsgHarvestMineResult msgHarvestMineResult3 = new MsgHarvestMineResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult3, reader);
								value = msgHarvestMineResult3;
							}
							int mineItemTempleteId = reader.ReadInt32();
							value.MineItemTempleteId = mineItemTempleteId;
						}
						else
						{
							if(num == 4)
							{
								if((object)value == null)
								{
									MsgHarvestMineResult msgHarvestMineResult4 = new MsgHarvestMineResult();
									ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult4, reader);
									value = msgHarvestMineResult4;
								}
								int mineItemNums = reader.ReadInt32();
								value.MineItemNums = mineItemNums;
							}
							else
							{
								if(num == 5)
								{
									if((object)value == null)
									{
										MsgHarvestMineResult msgHarvestMineResult5 = new MsgHarvestMineResult();
										ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult5, reader);
										value = msgHarvestMineResult5;
									}
									int mineExp = reader.ReadInt32();
									value.MineExp = mineExp;
								}
								else
								{
									// Each field-6 header introduces one length-delimited
									// StructLootInfo.
									if(num == 6)
									{
										if((object)value == null)
										{
											MsgHarvestMineResult msgHarvestMineResult6 = new MsgHarvestMineResult();
											ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult6, reader);
											value = msgHarvestMineResult6;
										}
										List<StructLootInfo> list = value.LootInfo;
										if(list == null)
											list = new List<StructLootInfo>();
										// Remembers the current field number so the loop below
										// keeps consuming elements while the following headers
										// repeat it.
										int fieldNumber = reader.FieldNumber;
										// A do-while is used because ReadFieldHeader has already
										// consumed the first header. TryReadFieldHeader consumes
										// the next header only if it equals fieldNumber and
										// otherwise leaves it for the outer loop. For example,
										// headers 6, 6, 6, 1 add three entries here, and field 1
										// is then handled by the outer while.
										do
										{
											List<StructLootInfo> targetList = list;
											ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
											// Passing null makes the nested Read build a new
											// element each time. The sub-item bounds that read to
											// the element's length, so its own ReadFieldHeader
											// returns 0 at the element's end and not at the end of
											// the outer message.
											StructLootInfo item = GameProtocols.Read((StructLootInfo)null, reader);
											ProtoBuf.ProtoReader.EndSubItem(token, reader);
											targetList.Add(item);
										}
										while(reader.TryReadFieldHeader(fieldNumber));
									}
									else
									{
										if((object)value == null)
										{
											MsgHarvestMineResult msgHarvestMineResult7 = new MsgHarvestMineResult();
											ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult7, reader);
											value = msgHarvestMineResult7;
										}
										reader.AppendExtensionData((ProtoBuf.IExtensible)value);
									}
								}
							}
						}
					}
				}
			}
			if((object)value == null)
			{
				MsgHarvestMineResult msgHarvestMineResult8 = new MsgHarvestMineResult();
				ProtoBuf.ProtoReader.NoteObject((object)msgHarvestMineResult8, reader);
				value = msgHarvestMineResult8;
			}
			return value;
		}
		/// <summary>
		/// Writes Result and ResultMsg (fields 1 and 2), then a repeated nested StructGuildInfo
		/// under field 3.
		/// </summary>
		private static void Write(MsgGuildSearchResult value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgGuildSearchResult)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgGuildSearchResult), ((object)value).GetType());
			string text = value.Result;
			if(text != null && !(text == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			string text2 = value.ResultMsg;
			if(text2 != null && !(text2 == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			// A null or empty list writes no field 3 at all. Otherwise each guild entry gets its
			// own header.
			List<StructGuildInfo> guildInfo = value.GuildInfo;
			if(guildInfo != null)
				foreach(StructGuildInfo current in guildInfo)
				{
					// Field 3 with the length-delimited wire type gives header byte 0x1A before
					// every guild entry.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
					// Writes the element through the StructGuildInfo overload, between the paired
					// sub-item calls that frame its length.
					GameProtocols.Write(current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Reads strings into fields 1 and 2 and a run of nested StructGuildInfo entries under
		/// field 3; other numbers go to extension data.
		/// </summary>
		private static MsgGuildSearchResult Read(MsgGuildSearchResult value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgGuildSearchResult msgGuildSearchResult = new MsgGuildSearchResult();
						ProtoBuf.ProtoReader.NoteObject((object)msgGuildSearchResult, reader);
						value = msgGuildSearchResult;
					}
					string text = reader.ReadString();
					if(text != null)
						value.Result = text;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgGuildSearchResult msgGuildSearchResult2 = new MsgGuildSearchResult();
							ProtoBuf.ProtoReader.NoteObject((object)msgGuildSearchResult2, reader);
							value = msgGuildSearchResult2;
						}
						string text2 = reader.ReadString();
						if(text2 != null)
							value.ResultMsg = text2;
					}
					else
					{
						if(num == 3)
						{
							if((object)value == null)
							{
								MsgGuildSearchResult msgGuildSearchResult3 = new MsgGuildSearchResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgGuildSearchResult3, reader);
								value = msgGuildSearchResult3;
							}
							List<StructGuildInfo> list = value.GuildInfo;
							if(list == null)
								list = new List<StructGuildInfo>();
							// The field number captured here lets TryReadFieldHeader keep reading
							// consecutive field-3 entries without going back to the outer loop.
							int fieldNumber = reader.FieldNumber;
							do
							{
								List<StructGuildInfo> targetList = list;
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								// Each entry is read as a new object, bounded by its sub-item
								// token. The entries are interleaved 3, 1, 3, and the outer loop
								// re-enters this branch for the second run.
								StructGuildInfo item = GameProtocols.Read((StructGuildInfo)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								targetList.Add(item);
							}
							while(reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							if((object)value == null)
							{
								MsgGuildSearchResult msgGuildSearchResult4 = new MsgGuildSearchResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgGuildSearchResult4, reader);
								value = msgGuildSearchResult4;
							}
							reader.AppendExtensionData((ProtoBuf.IExtensible)value);
						}
					}
				}
			}
			if((object)value == null)
			{
				MsgGuildSearchResult msgGuildSearchResult5 = new MsgGuildSearchResult();
				ProtoBuf.ProtoReader.NoteObject((object)msgGuildSearchResult5, reader);
				value = msgGuildSearchResult5;
			}
			return value;
		}
		/// <summary>
		/// Writes three varint ints: CharacterId, GuildId and IsCancel under fields 1 to 3, each
		/// omitted when it is zero.
		/// </summary>
		private static void Write(MsgJoinGuildData value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgJoinGuildData)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgJoinGuildData), ((object)value).GetType());
			int num = value.CharacterId;
			if(num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int guildId = value.GuildId;
			if(guildId != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(guildId, writer);
			}
			// IsCancel is an int, not a bool. Zero is never written, so a reader of a zero value
			// sees no field 3 and keeps the target's existing value.
			int isCancel = value.IsCancel;
			if(isCancel != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(isCancel, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Maps fields 1 to 3 onto CharacterId, GuildId and IsCancel, creating the object on the
		/// first field. Unknown numbers go to extension data.
		/// </summary>
		private static MsgJoinGuildData Read(MsgJoinGuildData value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgJoinGuildData msgJoinGuildData = new MsgJoinGuildData();
						ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildData, reader);
						value = msgJoinGuildData;
					}
					int characterId = reader.ReadInt32();
					value.CharacterId = characterId;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgJoinGuildData msgJoinGuildData2 = new MsgJoinGuildData();
							ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildData2, reader);
							value = msgJoinGuildData2;
						}
						int guildId = reader.ReadInt32();
						value.GuildId = guildId;
					}
					else
					{
						if(num == 3)
						{
							if((object)value == null)
							{
								MsgJoinGuildData msgJoinGuildData3 = new MsgJoinGuildData();
								ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildData3, reader);
								value = msgJoinGuildData3;
							}
							// Any int is accepted here. No check limits IsCancel to 0 or 1.
							int isCancel = reader.ReadInt32();
							value.IsCancel = isCancel;
						}
						else
						{
							// A field number other than 1, 2 or 3 still forces object creation, so
							// unknown-only input returns a non-null object carrying that extension
							// data.
							if((object)value == null)
							{
								MsgJoinGuildData msgJoinGuildData4 = new MsgJoinGuildData();
								ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildData4, reader);
								value = msgJoinGuildData4;
							}
							reader.AppendExtensionData((ProtoBuf.IExtensible)value);
						}
					}
				}
			}
			if((object)value == null)
			{
				MsgJoinGuildData msgJoinGuildData4 = new MsgJoinGuildData();
				ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildData4, reader);
				value = msgJoinGuildData4;
			}
			return value;
		}
		/// <summary>
		/// Writes CharacterId and DinnerId as varints under fields 1 and 2, omitting zeros, then
		/// any stored extension data.
		/// </summary>
		private static void Write(MsgJoinGuildDinnerData value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgJoinGuildDinnerData)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgJoinGuildDinnerData), ((object)value).GetType());
			int num = value.CharacterId;
			if(num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int dinnerId = value.DinnerId;
			if(dinnerId != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(dinnerId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Mirrors the Write: field 1 goes to CharacterId and field 2 to DinnerId, later duplicates
		/// overwrite earlier ones, and other numbers are kept as extension data.
		/// </summary>
		private static MsgJoinGuildDinnerData Read(MsgJoinGuildDinnerData value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgJoinGuildDinnerData msgJoinGuildDinnerData = new MsgJoinGuildDinnerData();
						ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerData, reader);
						value = msgJoinGuildDinnerData;
					}
					int characterId = reader.ReadInt32();
					value.CharacterId = characterId;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgJoinGuildDinnerData msgJoinGuildDinnerData2 = new MsgJoinGuildDinnerData();
							ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerData2, reader);
							value = msgJoinGuildDinnerData2;
						}
						int dinnerId = reader.ReadInt32();
						value.DinnerId = dinnerId;
					}
					else
					{
						if((object)value == null)
						{
							MsgJoinGuildDinnerData msgJoinGuildDinnerData3 = new MsgJoinGuildDinnerData();
							ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerData3, reader);
							value = msgJoinGuildDinnerData3;
						}
						reader.AppendExtensionData((ProtoBuf.IExtensible)value);
					}
				}
			}
			if((object)value == null)
			{
				MsgJoinGuildDinnerData msgJoinGuildDinnerData3 = new MsgJoinGuildDinnerData();
				ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerData3, reader);
				value = msgJoinGuildDinnerData3;
			}
			return value;
		}
		/// <summary>
		/// Writes Result and ResultMsg as strings (fields 1 and 2) and DinnerContribute and
		/// DinnerMoney as varints (fields 3 and 4), skipping null, empty or zero values.
		/// </summary>
		private static void Write(MsgJoinGuildDinnerResult value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgJoinGuildDinnerResult)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgJoinGuildDinnerResult), ((object)value).GetType());
			string text = value.Result;
			if(text != null && !(text == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			string text2 = value.ResultMsg;
			if(text2 != null && !(text2 == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			// Omitting zero means a reader cannot tell a zero contribution from one that was never
			// sent.
			int dinnerContribute = value.DinnerContribute;
			if(dinnerContribute != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(dinnerContribute, writer);
			}
			int dinnerMoney = value.DinnerMoney;
			if(dinnerMoney != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(dinnerMoney, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Reads the four fields written above. The string branches keep the old value when
		/// ReadString yields null, and unmatched numbers become extension data.
		/// </summary>
		private static MsgJoinGuildDinnerResult Read(MsgJoinGuildDinnerResult value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgJoinGuildDinnerResult msgJoinGuildDinnerResult = new MsgJoinGuildDinnerResult();
						ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerResult, reader);
						value = msgJoinGuildDinnerResult;
					}
					string text = reader.ReadString();
					if(text != null)
						value.Result = text;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgJoinGuildDinnerResult msgJoinGuildDinnerResult2 = new MsgJoinGuildDinnerResult();
							ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerResult2, reader);
							value = msgJoinGuildDinnerResult2;
						}
						string text2 = reader.ReadString();
						if(text2 != null)
							value.ResultMsg = text2;
					}
					else
					{
						if(num == 3)
						{
							if((object)value == null)
							{
								MsgJoinGuildDinnerResult msgJoinGuildDinnerResult3 = new MsgJoinGuildDinnerResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerResult3, reader);
								value = msgJoinGuildDinnerResult3;
							}
							int dinnerContribute = reader.ReadInt32();
							value.DinnerContribute = dinnerContribute;
						}
						else
						{
							if(num == 4)
							{
								if((object)value == null)
								{
									MsgJoinGuildDinnerResult msgJoinGuildDinnerResult4 = new MsgJoinGuildDinnerResult();
									ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerResult4, reader);
									value = msgJoinGuildDinnerResult4;
								}
								int dinnerMoney = reader.ReadInt32();
								value.DinnerMoney = dinnerMoney;
							}
							else
							{
								if((object)value == null)
								{
									MsgJoinGuildDinnerResult msgJoinGuildDinnerResult5 = new MsgJoinGuildDinnerResult();
									ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerResult5, reader);
									value = msgJoinGuildDinnerResult5;
								}
								reader.AppendExtensionData((ProtoBuf.IExtensible)value);
							}
						}
					}
				}
			}
			// An empty input still returns a new registered instance.
			if((object)value == null)
			{
				MsgJoinGuildDinnerResult msgJoinGuildDinnerResult6 = new MsgJoinGuildDinnerResult();
				ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildDinnerResult6, reader);
				value = msgJoinGuildDinnerResult6;
			}
			return value;
		}
		/// <summary>
		/// Writes Result and ResultMsg under fields 1 and 2 and IsCancel under field 3, using the
		/// same omission rules as the request side.
		/// </summary>
		private static void Write(MsgJoinGuildResult value, ProtoBuf.ProtoWriter writer)
		{
			if(((object)((object)value).GetType() != (object)typeof(MsgJoinGuildResult)))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (MsgJoinGuildResult), ((object)value).GetType());
			string text = value.Result;
			if(text != null && !(text == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			string text2 = value.ResultMsg;
			if(text2 != null && !(text2 == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			// IsCancel uses field 3 here as in MsgJoinGuildData, but the two messages are separate
			// types with their own field tables.
			int isCancel = value.IsCancel;
			if(isCancel != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(isCancel, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, writer);
		}
		/// <summary>
		/// Reads Result, ResultMsg and IsCancel, merging into value when it is non-null. Other
		/// field numbers are kept as extension data for a later Write.
		/// </summary>
		private static MsgJoinGuildResult Read(MsgJoinGuildResult value, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					if((object)value == null)
					{
						MsgJoinGuildResult msgJoinGuildResult = new MsgJoinGuildResult();
						ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildResult, reader);
						value = msgJoinGuildResult;
					}
					string text = reader.ReadString();
					if(text != null)
						value.Result = text;
				}
				else
				{
					if(num == 2)
					{
						if((object)value == null)
						{
							MsgJoinGuildResult msgJoinGuildResult2 = new MsgJoinGuildResult();
							ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildResult2, reader);
							value = msgJoinGuildResult2;
						}
						string text2 = reader.ReadString();
						if(text2 != null)
							value.ResultMsg = text2;
					}
					else
					{
						if(num == 3)
						{
							if((object)value == null)
							{
								MsgJoinGuildResult msgJoinGuildResult3 = new MsgJoinGuildResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildResult3, reader);
								value = msgJoinGuildResult3;
							}
							int isCancel = reader.ReadInt32();
							value.IsCancel = isCancel;
						}
						else
						{
							if((object)value == null)
							{
								MsgJoinGuildResult msgJoinGuildResult4 = new MsgJoinGuildResult();
								ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildResult4, reader);
								value = msgJoinGuildResult4;
							}
							reader.AppendExtensionData((ProtoBuf.IExtensible)value);
						}
					}
				}
			}
			// An empty input still returns a new registered instance, never null.
			if((object)value == null)
			{
				MsgJoinGuildResult msgJoinGuildResult5 = new MsgJoinGuildResult();
				ProtoBuf.ProtoReader.NoteObject((object)msgJoinGuildResult5, reader);
				value = msgJoinGuildResult5;
			}
			return value;
		}
	}
}
