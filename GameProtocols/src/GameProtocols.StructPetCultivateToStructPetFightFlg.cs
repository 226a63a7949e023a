/*
 * Serializes pet and promotion records to the protobuf wire format, and reads the pet records
 * back, as part of the partial GameProtocols type model. Each Write method first rejects any
 * object whose runtime type is not exactly the declared one. It then emits each field as a tag
 * header plus value, but only when the value differs from its default: 0 for most integers, 1 for
 * FightFlg, and null or "" for strings. Any captured extension data is written last. Each Read
 * method loops over field headers, creates the target object lazily when none was passed in, and
 * registers that object with the reader. It then dispatches on the field number and stores unknown
 * fields as extension data, so a later Write can emit them again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace game.service.data
{
	public sealed partial class GameProtocols : TypeModel
	{
		/// <summary>
		/// Writes the four cultivation integers as varints under tags 1 to 4, skipping zeros, so an
		/// all-zero object produces no known fields at all.
		/// </summary>
		private static void Write(StructPetCultivate pValue, ProtoWriter pWriter)
		{
			StructPetCultivate instance = pValue;
			// The exact type comparison makes a derived instance throw rather than silently losing
			// its extra members by being written with base-type fields only.
			if (instance.GetType() != typeof(StructPetCultivate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(StructPetCultivate), instance.GetType());
			}
			int num = instance.CultivateHp;
			// Zero is treated as the default and omitted. For example, a CultivateHp of 150
			// becomes header byte 0x08 (tag 1 shifted left 3, wire type 0) followed by varint
			// bytes 0x96 0x01. Under the protobuf int32 encoding, a negative value takes ten
			// varint bytes.
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num, pWriter);
			}
			int num2 = instance.CultivateAtk;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num2, pWriter);
			}
			int num3 = instance.CultivateAtkDef;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num3, pWriter);
			}
			int num4 = instance.CultivateMcDef;
			if (num4 != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num4, pWriter);
			}
			// Fields that a previous Read could not map are appended after the known ones, so
			// unknown data survives a read-then-write round trip.
			ProtoWriter.AppendExtensionData(instance, pWriter);
		}
		/// <summary>
		/// pValue may be null or an existing instance; when it is not null, incoming fields
		/// overwrite that instance's values in place. Fields may arrive in any order, and if a tag
		/// repeats, the later value wins because each one is just assigned.
		/// </summary>
		private static StructPetCultivate Read(StructPetCultivate pValue, ProtoReader pReader)
		{
			StructPetCultivate structPetCultivate = pValue;
			int num;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop; every
			// positive tag is consumed by exactly one branch.
			while ((num = pReader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (structPetCultivate == null)
								{
									structPetCultivate = new StructPetCultivate();
									// The freshly created instance is registered with the reader's
									// object tracking before any value is stored in it.
									ProtoReader.NoteObject(structPetCultivate, pReader);
								}
								// An unrecognized tag is kept as raw extension data on the object,
								// which must therefore exist first; this is why every branch
								// creates it if it is still null.
								pReader.AppendExtensionData(structPetCultivate);
							}
							else
							{
								if (structPetCultivate == null)
								{
									structPetCultivate = new StructPetCultivate();
									ProtoReader.NoteObject(structPetCultivate, pReader);
								}
								int cultivateMcDef = pReader.ReadInt32();
								structPetCultivate.CultivateMcDef = cultivateMcDef;
							}
						}
						else
						{
							if (structPetCultivate == null)
							{
								structPetCultivate = new StructPetCultivate();
								ProtoReader.NoteObject(structPetCultivate, pReader);
							}
							int cultivateAtkDef = pReader.ReadInt32();
							structPetCultivate.CultivateAtkDef = cultivateAtkDef;
						}
					}
					else
					{
						if (structPetCultivate == null)
						{
							structPetCultivate = new StructPetCultivate();
							ProtoReader.NoteObject(structPetCultivate, pReader);
						}
						int cultivateAtk = pReader.ReadInt32();
						structPetCultivate.CultivateAtk = cultivateAtk;
					}
				}
				else
				{
					if (structPetCultivate == null)
					{
						structPetCultivate = new StructPetCultivate();
						ProtoReader.NoteObject(structPetCultivate, pReader);
					}
					int cultivateHp = pReader.ReadInt32();
					structPetCultivate.CultivateHp = cultivateHp;
				}
			}
			// An empty payload or a message with no fields still yields a new instance, so this
			// method returns an object even when pValue was null.
			if (structPetCultivate == null)
			{
				structPetCultivate = new StructPetCultivate();
				ProtoReader.NoteObject(structPetCultivate, pReader);
			}
			return structPetCultivate;
		}
		/// <summary>
		/// Writes eight integer pet fields under tags 1 to 8, in tag order, following the same
		/// skip-the-default pattern as the cultivation writer.
		/// </summary>
		private static void Write(StructPetFightFlg pValue, ProtoWriter pWriter)
		{
			StructPetFightFlg instance = pValue;
			if (instance.GetType() != typeof(StructPetFightFlg))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(StructPetFightFlg), instance.GetType());
			}
			int num = instance.PetId;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num, pWriter);
			}
			int num2 = instance.FightFlg;
			// Unlike every other integer here, FightFlg treats 1 as its default, so a value of 1
			// is omitted and a 0 is sent as bytes 0x10 0x00. Reading a message without tag 2
			// leaves FightFlg untouched, so 1 comes back only if the receiving object already
			// holds 1.
			if (num2 != 1)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num2, pWriter);
			}
			int num3 = instance.PetTemletId;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num3, pWriter);
			}
			int num4 = instance.Level;
			if (num4 != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num4, pWriter);
			}
			int num5 = instance.FightIndex;
			if (num5 != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num5, pWriter);
			}
			int num6 = instance.CyLevel;
			if (num6 != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num6, pWriter);
			}
			int num7 = instance.FightPower;
			if (num7 != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num7, pWriter);
			}
			int num8 = instance.Quailty;
			if (num8 != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num8, pWriter);
			}
			ProtoWriter.AppendExtensionData(instance, pWriter);
		}
		/// <summary>
		/// Reads the same eight tags written above; the nested checks fall through tag by tag until
		/// one matches, and anything above 8 or otherwise unlisted goes to extension data.
		/// </summary>
		private static StructPetFightFlg Read(StructPetFightFlg pValue, ProtoReader pReader)
		{
			StructPetFightFlg structPetFightFlg = pValue;
			int num;
			while ((num = pReader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (num != 7)
										{
											if (num != 8)
											{
												if (structPetFightFlg == null)
												{
													structPetFightFlg = new StructPetFightFlg();
													ProtoReader.NoteObject(structPetFightFlg, pReader);
												}
												// Storing unknown tags here keeps fields this model
												// does not declare, which the matching Write emits
												// again at the end.
												pReader.AppendExtensionData(structPetFightFlg);
											}
											else
											{
												if (structPetFightFlg == null)
												{
													structPetFightFlg = new StructPetFightFlg();
													ProtoReader.NoteObject(structPetFightFlg, pReader);
												}
												// ReadInt32 decodes the varint back to a signed
												// 32-bit value, so the ten-byte form of a negative
												// number is restored intact.
												int quailty = pReader.ReadInt32();
												structPetFightFlg.Quailty = quailty;
											}
										}
										else
										{
											if (structPetFightFlg == null)
											{
												structPetFightFlg = new StructPetFightFlg();
												ProtoReader.NoteObject(structPetFightFlg, pReader);
											}
											int fightPower = pReader.ReadInt32();
											structPetFightFlg.FightPower = fightPower;
										}
									}
									else
									{
										if (structPetFightFlg == null)
										{
											structPetFightFlg = new StructPetFightFlg();
											ProtoReader.NoteObject(structPetFightFlg, pReader);
										}
										int cyLevel = pReader.ReadInt32();
										structPetFightFlg.CyLevel = cyLevel;
									}
								}
								else
								{
									if (structPetFightFlg == null)
									{
										structPetFightFlg = new StructPetFightFlg();
										ProtoReader.NoteObject(structPetFightFlg, pReader);
									}
									int fightIndex = pReader.ReadInt32();
									structPetFightFlg.FightIndex = fightIndex;
								}
							}
							else
							{
								if (structPetFightFlg == null)
								{
									structPetFightFlg = new StructPetFightFlg();
									ProtoReader.NoteObject(structPetFightFlg, pReader);
								}
								int level = pReader.ReadInt32();
								structPetFightFlg.Level = level;
							}
						}
						else
						{
							if (structPetFightFlg == null)
							{
								structPetFightFlg = new StructPetFightFlg();
								ProtoReader.NoteObject(structPetFightFlg, pReader);
							}
							int petTemletId = pReader.ReadInt32();
							structPetFightFlg.PetTemletId = petTemletId;
						}
					}
					else
					{
						if (structPetFightFlg == null)
						{
							structPetFightFlg = new StructPetFightFlg();
							ProtoReader.NoteObject(structPetFightFlg, pReader);
						}
						int fightFlg = pReader.ReadInt32();
						structPetFightFlg.FightFlg = fightFlg;
					}
				}
				else
				{
					if (structPetFightFlg == null)
					{
						structPetFightFlg = new StructPetFightFlg();
						ProtoReader.NoteObject(structPetFightFlg, pReader);
					}
					int petId = pReader.ReadInt32();
					structPetFightFlg.PetId = petId;
				}
			}
			// Same fallback as for the cultivation reader: a message with no fields still produces
			// a registered instance.
			if (structPetFightFlg == null)
			{
				structPetFightFlg = new StructPetFightFlg();
				ProtoReader.NoteObject(structPetFightFlg, pReader);
			}
			return structPetFightFlg;
		}
		/// <summary>
		/// Writes 43 fields under tags 1 to 43. Eight of them are strings sent as length-delimited
		/// values, and the rest are integers sent as varints. Each value is skipped when it is at
		/// its default.
		/// </summary>
		private static void Write(StructPromotionConfig pValue, ProtoWriter pWriter)
		{
			StructPromotionConfig instance = pValue;
			if (instance.GetType() != typeof(StructPromotionConfig))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(StructPromotionConfig), instance.GetType());
			}
			int num = instance.id;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num, pWriter);
			}
			int num2 = instance.mainType;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num2, pWriter);
			}
			int num3 = instance.mainId;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num3, pWriter);
			}
			string text = instance.entryIcon;
			// Null and "" are both skipped, so the receiver cannot tell an empty string from an
			// absent one. A value "ab" is written as header 0x22 (tag 4, wire type 2), then length
			// 2, then its UTF-8 bytes.
			if (text != null && !(text == ""))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, pWriter);
				ProtoWriter.WriteString(text, pWriter);
			}
			int num4 = instance.subId;
			if (num4 != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num4, pWriter);
			}
			int num5 = instance.stageGroup;
			if (num5 != 0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num5, pWriter);
			}
			string text2 = instance.mainName;
			if (text2 != null && !(text2 == ""))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, pWriter);
				ProtoWriter.WriteString(text2, pWriter);
			}
			string text3 = instance.subName;
			if (text3 != null && !(text3 == ""))
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, pWriter);
				ProtoWriter.WriteString(text3, pWriter);
			}
			int num6 = instance.rewardGroupId;
			if (num6 != 0)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num6, pWriter);
			}
			int num7 = instance.openType;
			if (num7 != 0)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num7, pWriter);
			}
			// The start, end and hide values are plain strings here, written unchanged without any
			// parsing or checking.
			string text4 = instance.startDate;
			if (text4 != null && !(text4 == ""))
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, pWriter);
				ProtoWriter.WriteString(text4, pWriter);
			}
			string text5 = instance.endDate;
			if (text5 != null && !(text5 == ""))
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, pWriter);
				ProtoWriter.WriteString(text5, pWriter);
			}
			string text6 = instance.hideDate;
			if (text6 != null && !(text6 == ""))
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, pWriter);
				ProtoWriter.WriteString(text6, pWriter);
			}
			int num8 = instance.createDelayDay;
			if (num8 != 0)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num8, pWriter);
			}
			string text7 = instance.description;
			if (text7 != null && !(text7 == ""))
			{
				ProtoWriter.WriteFieldHeader(15, WireType.String, pWriter);
				ProtoWriter.WriteString(text7, pWriter);
			}
			string text8 = instance.unOpenDesc;
			if (text8 != null && !(text8 == ""))
			{
				// From tag 16 on, the field header no longer fits in one byte. Tag 16 with wire
				// type 2 gives 130, which is sent as 0x82 0x01.
				ProtoWriter.WriteFieldHeader(16, WireType.String, pWriter);
				ProtoWriter.WriteString(text8, pWriter);
			}
			int num9 = instance.money;
			if (num9 != 0)
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num9, pWriter);
			}
			int num10 = instance.gold;
			if (num10 != 0)
			{
				ProtoWriter.WriteFieldHeader(18, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num10, pWriter);
			}
			int num11 = instance.athleticPoint;
			if (num11 != 0)
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num11, pWriter);
			}
			int num12 = instance.rewardItem1;
			if (num12 != 0)
			{
				// The three reward item and count pairs are checked independently, so a nonzero
				// item with a zero count is sent without its count field.
				ProtoWriter.WriteFieldHeader(20, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num12, pWriter);
			}
			int num13 = instance.rewardItem1Counts;
			if (num13 != 0)
			{
				ProtoWriter.WriteFieldHeader(21, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num13, pWriter);
			}
			int num14 = instance.rewardItem2;
			if (num14 != 0)
			{
				ProtoWriter.WriteFieldHeader(22, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num14, pWriter);
			}
			int num15 = instance.rewardItem2Counts;
			if (num15 != 0)
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num15, pWriter);
			}
			int num16 = instance.rewardItem3;
			if (num16 != 0)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num16, pWriter);
			}
			int num17 = instance.rewardItem3Counts;
			if (num17 != 0)
			{
				ProtoWriter.WriteFieldHeader(25, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num17, pWriter);
			}
			int num18 = instance.ghost4;
			if (num18 != 0)
			{
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num18, pWriter);
			}
			int num19 = instance.totalUseTimes;
			if (num19 != 0)
			{
				ProtoWriter.WriteFieldHeader(27, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num19, pWriter);
			}
			int num20 = instance.oldCost;
			if (num20 != 0)
			{
				ProtoWriter.WriteFieldHeader(28, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num20, pWriter);
			}
			int num21 = instance.cost;
			if (num21 != 0)
			{
				ProtoWriter.WriteFieldHeader(29, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num21, pWriter);
			}
			// The need-prefixed values at tags 30 to 42 follow the same zero-skip rule; a zero
			// requirement is simply not present on the wire.
			int num22 = instance.needVipLevel;
			if (num22 != 0)
			{
				ProtoWriter.WriteFieldHeader(30, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num22, pWriter);
			}
			int num23 = instance.needLevel;
			if (num23 != 0)
			{
				ProtoWriter.WriteFieldHeader(31, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num23, pWriter);
			}
			int num24 = instance.needRecharge;
			if (num24 != 0)
			{
				ProtoWriter.WriteFieldHeader(32, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num24, pWriter);
			}
			int num25 = instance.needConsume;
			if (num25 != 0)
			{
				ProtoWriter.WriteFieldHeader(33, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num25, pWriter);
			}
			int num26 = instance.needFightCount;
			if (num26 != 0)
			{
				ProtoWriter.WriteFieldHeader(34, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num26, pWriter);
			}
			int num27 = instance.needFightStar;
			if (num27 != 0)
			{
				ProtoWriter.WriteFieldHeader(35, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num27, pWriter);
			}
			int num28 = instance.needHasCount;
			if (num28 != 0)
			{
				ProtoWriter.WriteFieldHeader(36, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num28, pWriter);
			}
			int num29 = instance.needHasStar;
			if (num29 != 0)
			{
				ProtoWriter.WriteFieldHeader(37, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num29, pWriter);
			}
			int num30 = instance.needHasUpgrade;
			if (num30 != 0)
			{
				ProtoWriter.WriteFieldHeader(38, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num30, pWriter);
			}
			int num31 = instance.needOpenServer;
			if (num31 != 0)
			{
				ProtoWriter.WriteFieldHeader(39, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num31, pWriter);
			}
			int num32 = instance.needMapId;
			if (num32 != 0)
			{
				ProtoWriter.WriteFieldHeader(40, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num32, pWriter);
			}
			int num33 = instance.needAllPower;
			if (num33 != 0)
			{
				ProtoWriter.WriteFieldHeader(41, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num33, pWriter);
			}
			int num34 = instance.needHeroTowerFloor;
			if (num34 != 0)
			{
				ProtoWriter.WriteFieldHeader(42, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num34, pWriter);
			}
			// entryType is sent under the last tag, 43, even though it is related to entryIcon at
			// tag 4; the writer follows tag order, not field grouping.
			int num35 = instance.entryType;
			if (num35 != 0)
			{
				ProtoWriter.WriteFieldHeader(43, WireType.Variant, pWriter);
				ProtoWriter.WriteInt32(num35, pWriter);
			}
			// Captured extension data goes after all 43 known fields, matching the other two
			// writers.
			ProtoWriter.AppendExtensionData(instance, pWriter);
		}
	}
}
