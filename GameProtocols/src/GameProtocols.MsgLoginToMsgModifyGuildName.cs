/*
 * Converts login, lottery-draw and guild-rename messages to and from the protobuf wire format, as
 * part of the partial TypeModel class GameProtocols. Each Write overload emits a message's fields
 * in ascending field-number order and skips default values: zero ints, null or empty strings, and
 * null nested objects or lists. It then appends any unknown fields kept from an earlier read. Each
 * Read overload loops over field headers, creates the target object on the first field if none was
 * passed in, and keeps unrecognised fields as extension data. Nested messages are handed to the
 * matching Write or Read overload of this class, bracketed by sub-item tokens.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace game.service.data
{
    public sealed partial class GameProtocols : TypeModel
    {
		/// <summary>
		/// Serializes a login request as up to nine fields: strings and ints go out directly, and
		/// the three platform structures go out as nested length-delimited messages.
		/// </summary>
		private static void Write(MsgLoginData obj, ProtoWriter writer)
		{
			// Only the exact MsgLoginData type is accepted, because this writer emits just the
			// fields declared here. A derived instance is passed to ThrowUnexpectedSubtype instead
			// of being written partially.
			if ((object)obj.GetType() != typeof(MsgLoginData)) ThrowUnexpectedSubtype(typeof(MsgLoginData), obj.GetType());
			string userAccount = obj.UserAccount;
			// Both null and "" are omitted, so on read the two cannot be told apart; either way
			// the property keeps whatever value the receiving object already had.
			if (userAccount != null && userAccount != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(userAccount, writer);
			}
			string userPassWord = obj.UserPassWord;
			if (userPassWord != null && userPassWord != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(userPassWord, writer);
			}
			int platformId = obj.PlatformId;
			if (platformId != 0)
			{
				// Int32 goes out as a standard protobuf varint, so negative values are
				// sign-extended. For example, PlatformId = -1 takes ten bytes on the wire, while
				// PlatformId = 5 takes one.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(platformId, writer);
			}
			StrucPlatformUC uCPlatform = obj.UCPlatform;
			if (uCPlatform != null)
			{
				// A nested message uses the length-delimited wire type. StartSubItem opens the
				// length prefix and EndSubItem closes it, so each token must be ended in the same
				// order it was started.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(uCPlatform, writer);
				GameProtocols.Write(uCPlatform, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			StrucPlatform360 platform = obj.Platform360;
			if (platform != null)
			{
				// Field 5 follows the same nested-message pattern as field 4, with a separate
				// token so that the two sub-items never overlap.
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(platform, writer);
				GameProtocols.Write(platform, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
			string machineCode = obj.MachineCode;
			if (machineCode != null && machineCode != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(machineCode, writer);
			}
			int platformSubId = obj.PlatformSubId;
			if (platformSubId != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(platformSubId, writer);
			}
			StrucPlatform39 huiZhong39Platform = obj.HuiZhong39Platform;
			if (huiZhong39Platform != null)
			{
				// Field 8 is written only when the nested structure is non-null. An empty but
				// non-null structure still produces a header with a zero-length body.
				ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(huiZhong39Platform, writer);
				GameProtocols.Write(huiZhong39Platform, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
			string sid = obj.sid;
			if (sid != null && sid != "")
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(sid, writer);
			}
			// Writes back any unknown fields that Read stored on this object, so a message can be
			// decoded and re-encoded without losing fields this code does not recognise.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a login request. It merges into obj when a non-null instance is supplied;
		/// otherwise it builds a new one. The loop ends when ReadFieldHeader returns zero at the
		/// end of the message or sub-item.
		/// </summary>
		private static MsgLoginData Read(MsgLoginData obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The object is created only when the first field arrives. NoteObject
					// registers it with the reader before any nested reads happen, in case the
					// reader tracks object references.
					if (obj == null)
					{
						MsgLoginData msgLoginData = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData, reader);
						obj = msgLoginData;
					}
					string userAccount = reader.ReadString();
					// ReadString is guarded against null so that an existing value is never
					// cleared by a missing string.
					if (userAccount != null)
					{
						obj.UserAccount = userAccount;
					}
					continue;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData2 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData2, reader);
						obj = msgLoginData2;
					}
					string userPassWord = reader.ReadString();
					if (userPassWord != null)
					{
						obj.UserPassWord = userPassWord;
					}
					continue;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData3 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData3, reader);
						obj = msgLoginData3;
					}
					// Scalars are simply overwritten, so if field 3 appears twice, the last value
					// wins.
					int platformId = reader.ReadInt32();
					obj.PlatformId = platformId;
					continue;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData4 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData4, reader);
						obj = msgLoginData4;
					}
					// The current UCPlatform is passed in so that repeated occurrences of field 4
					// merge into one instance instead of replacing it. Read returns that same
					// instance, or a new one when it was null.
					StrucPlatformUC uCPlatform = obj.UCPlatform;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					StrucPlatformUC uCPlatform2 = GameProtocols.Read(uCPlatform, reader);
					ProtoReader.EndSubItem(token, reader);
					if (uCPlatform2 != null)
					{
						obj.UCPlatform = uCPlatform2;
					}
					continue;
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData5 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData5, reader);
						obj = msgLoginData5;
					}
					// Same merge behaviour as field 4: a second field 5 updates the existing
					// Platform360 in place.
					StrucPlatform360 platform = obj.Platform360;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					StrucPlatform360 platform2 = GameProtocols.Read(platform, reader);
					ProtoReader.EndSubItem(token2, reader);
					if (platform2 != null)
					{
						obj.Platform360 = platform2;
					}
					continue;
				}
				else if (num == 6)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData6 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData6, reader);
						obj = msgLoginData6;
					}
					string machineCode = reader.ReadString();
					if (machineCode != null)
					{
						obj.MachineCode = machineCode;
					}
					continue;
				}
				else if (num == 7)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData7 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData7, reader);
						obj = msgLoginData7;
					}
					int platformSubId = reader.ReadInt32();
					obj.PlatformSubId = platformSubId;
					continue;
				}
				else if (num == 8)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData8 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData8, reader);
						obj = msgLoginData8;
					}
					// Field 8 merges into the existing HuiZhong39Platform in the same way. The
					// token from StartSubItem must be ended before the loop reads the next header.
					StrucPlatform39 huiZhong39Platform = obj.HuiZhong39Platform;
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					StrucPlatform39 huiZhong39Platform2 = GameProtocols.Read(huiZhong39Platform, reader);
					ProtoReader.EndSubItem(token3, reader);
					if (huiZhong39Platform2 != null)
					{
						obj.HuiZhong39Platform = huiZhong39Platform2;
					}
					continue;
				}
				else if (num == 9)
				{
					if (obj == null)
					{
						MsgLoginData msgLoginData9 = new MsgLoginData();
						ProtoReader.NoteObject(msgLoginData9, reader);
						obj = msgLoginData9;
					}
					string sid = reader.ReadString();
					if (sid != null)
					{
						obj.sid = sid;
					}
					continue;
				}
				// Any field number other than 1 to 9 still forces an object to exist, so there is
				// somewhere to store the raw field for later re-encoding.
				if (obj == null)
				{
					MsgLoginData msgLoginData10 = new MsgLoginData();
					ProtoReader.NoteObject(msgLoginData10, reader);
					obj = msgLoginData10;
				}
				reader.AppendExtensionData(obj);
			}
			// An empty message, with no fields at all, still returns a fresh instance rather than
			// null.
			if (obj == null)
			{
				MsgLoginData msgLoginData11 = new MsgLoginData();
				ProtoReader.NoteObject(msgLoginData11, reader);
				obj = msgLoginData11;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a login reply: the result, user and character ids, role flag, message text
		/// and a repeated list of promotion configs.
		/// </summary>
		private static void Write(MsgLoginResult obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgLoginResult)) ThrowUnexpectedSubtype(typeof(MsgLoginResult), obj.GetType());
			string loginResult = obj.LoginResult;
			if (loginResult != null && loginResult != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(loginResult, writer);
			}
			int userId = obj.UserId;
			if (userId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(userId, writer);
			}
			string hasRole = obj.HasRole;
			if (hasRole != null && hasRole != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(hasRole, writer);
			}
			int characterId = obj.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			string resultMsg = obj.ResultMsg;
			if (resultMsg != null && resultMsg != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(resultMsg, writer);
			}
			// The list is written unpacked: each element gets its own field-6 header and
			// length-delimited body. A null list and an empty list both produce no bytes.
			List<StructPromotionConfig> promotionConfig = obj.promotionConfig;
			if (promotionConfig != null)
			{
				List<StructPromotionConfig> list = promotionConfig;
				foreach (StructPromotionConfig current in list)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					GameProtocols.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a login reply, following the same lazy-creation and extension-data rules as the
		/// login request reader.
		/// </summary>
		private static MsgLoginResult Read(MsgLoginResult obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MsgLoginResult msgLoginResult = new MsgLoginResult();
						ProtoReader.NoteObject(msgLoginResult, reader);
						obj = msgLoginResult;
					}
					string loginResult = reader.ReadString();
					if (loginResult != null)
					{
						obj.LoginResult = loginResult;
					}
					continue;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MsgLoginResult msgLoginResult2 = new MsgLoginResult();
						ProtoReader.NoteObject(msgLoginResult2, reader);
						obj = msgLoginResult2;
					}
					// UserId and CharacterId are plain int32 varints; the value 0 is
					// indistinguishable from an absent field.
					int userId = reader.ReadInt32();
					obj.UserId = userId;
					continue;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						MsgLoginResult msgLoginResult3 = new MsgLoginResult();
						ProtoReader.NoteObject(msgLoginResult3, reader);
						obj = msgLoginResult3;
					}
					string hasRole = reader.ReadString();
					if (hasRole != null)
					{
						obj.HasRole = hasRole;
					}
					continue;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						MsgLoginResult msgLoginResult4 = new MsgLoginResult();
						ProtoReader.NoteObject(msgLoginResult4, reader);
						obj = msgLoginResult4;
					}
					int characterId = reader.ReadInt32();
					obj.CharacterId = characterId;
					continue;
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						MsgLoginResult msgLoginResult5 = new MsgLoginResult();
						ProtoReader.NoteObject(msgLoginResult5, reader);
						obj = msgLoginResult5;
					}
					string resultMsg = reader.ReadString();
					if (resultMsg != null)
					{
						obj.ResultMsg = resultMsg;
					}
					continue;
				}
				else if (num == 6)
				{
					if (obj == null)
					{
						MsgLoginResult msgLoginResult6 = new MsgLoginResult();
						ProtoReader.NoteObject(msgLoginResult6, reader);
						obj = msgLoginResult6;
					}
					// Decoded elements are appended to the object's existing list, so several
					// separate runs of field 6 add up instead of replacing each other.
					List<StructPromotionConfig> list = obj.promotionConfig;
					if (list == null)
					{
						list = new List<StructPromotionConfig>();
					}
					// The field number is captured so that TryReadFieldHeader consumes the next
					// header only when it repeats field 6. A consecutive run is read in one loop,
					// and the first different field ends it.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<StructPromotionConfig> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Null is passed so that each element is decoded into its own new instance
						// rather than merged into a previous one.
						StructPromotionConfig structPromotionConfig = GameProtocols.Read((StructPromotionConfig)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(structPromotionConfig);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				if (obj == null)
				{
					MsgLoginResult msgLoginResult7 = new MsgLoginResult();
					ProtoReader.NoteObject(msgLoginResult7, reader);
					obj = msgLoginResult7;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgLoginResult msgLoginResult8 = new MsgLoginResult();
				ProtoReader.NoteObject(msgLoginResult8, reader);
				obj = msgLoginResult8;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a lottery-draw request as two optional varint fields: the character id and
		/// the lottery type.
		/// </summary>
		private static void Write(MsgLotteryDrawData obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgLotteryDrawData)) ThrowUnexpectedSubtype(typeof(MsgLotteryDrawData), obj.GetType());
			int characterId = obj.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			int lotteryType = obj.LotteryType;
			if (lotteryType != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(lotteryType, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a lottery-draw request. Both fields are overwritten when present, and unknown
		/// fields are preserved.
		/// </summary>
		private static MsgLotteryDrawData Read(MsgLotteryDrawData obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MsgLotteryDrawData msgLotteryDrawData = new MsgLotteryDrawData();
						ProtoReader.NoteObject(msgLotteryDrawData, reader);
						obj = msgLotteryDrawData;
					}
					int characterId = reader.ReadInt32();
					obj.CharacterId = characterId;
					continue;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MsgLotteryDrawData msgLotteryDrawData2 = new MsgLotteryDrawData();
						ProtoReader.NoteObject(msgLotteryDrawData2, reader);
						obj = msgLotteryDrawData2;
					}
					int lotteryType = reader.ReadInt32();
					obj.LotteryType = lotteryType;
					continue;
				}
				if (obj == null)
				{
					MsgLotteryDrawData msgLotteryDrawData3 = new MsgLotteryDrawData();
					ProtoReader.NoteObject(msgLotteryDrawData3, reader);
					obj = msgLotteryDrawData3;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgLotteryDrawData msgLotteryDrawData4 = new MsgLotteryDrawData();
				ProtoReader.NoteObject(msgLotteryDrawData4, reader);
				obj = msgLotteryDrawData4;
			}
			return obj;
		}

		/// <summary>
		/// Serializes the lottery-initialisation request, which carries only the character id as
		/// field 1.
		/// </summary>
		private static void Write(MsgLotteryDrawInitData obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgLotteryDrawInitData)) ThrowUnexpectedSubtype(typeof(MsgLotteryDrawInitData), obj.GetType());
			int characterId = obj.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes the lottery-initialisation request. Any field other than 1 goes to extension
		/// data.
		/// </summary>
		private static MsgLotteryDrawInitData Read(MsgLotteryDrawInitData obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MsgLotteryDrawInitData msgLotteryDrawInitData = new MsgLotteryDrawInitData();
						ProtoReader.NoteObject(msgLotteryDrawInitData, reader);
						obj = msgLotteryDrawInitData;
					}
					int characterId = reader.ReadInt32();
					obj.CharacterId = characterId;
					continue;
				}
				if (obj == null)
				{
					MsgLotteryDrawInitData msgLotteryDrawInitData2 = new MsgLotteryDrawInitData();
					ProtoReader.NoteObject(msgLotteryDrawInitData2, reader);
					obj = msgLotteryDrawInitData2;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgLotteryDrawInitData msgLotteryDrawInitData3 = new MsgLotteryDrawInitData();
				ProtoReader.NoteObject(msgLotteryDrawInitData3, reader);
				obj = msgLotteryDrawInitData3;
			}
			return obj;
		}

		/// <summary>
		/// Serializes the lottery-initialisation reply: result text, message, a repeated list of
		/// reward items as nested messages, and the free-times count.
		/// </summary>
		private static void Write(MsgLotteryDrawInitResult obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgLotteryDrawInitResult)) ThrowUnexpectedSubtype(typeof(MsgLotteryDrawInitResult), obj.GetType());
			string result = obj.Result;
			if (result != null && result != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string resultMsg = obj.ResultMsg;
			if (resultMsg != null && resultMsg != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(resultMsg, writer);
			}
			List<StructLotteryRewardItem> rewards = obj.Rewards;
			if (rewards != null)
			{
				List<StructLotteryRewardItem> list = rewards;
				foreach (StructLotteryRewardItem current in list)
				{
					// Each reward item is written as its own field-3 entry in list order. The
					// reader rebuilds the list in the same order.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					GameProtocols.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			int freeTimes = obj.freeTimes;
			if (freeTimes != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(freeTimes, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes the lottery-initialisation reply. Reward items are read with the same run-based
		/// repeated-field loop used for promotion configs.
		/// </summary>
		private static MsgLotteryDrawInitResult Read(MsgLotteryDrawInitResult obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MsgLotteryDrawInitResult msgLotteryDrawInitResult = new MsgLotteryDrawInitResult();
						ProtoReader.NoteObject(msgLotteryDrawInitResult, reader);
						obj = msgLotteryDrawInitResult;
					}
					string result = reader.ReadString();
					if (result != null)
					{
						obj.Result = result;
					}
					continue;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MsgLotteryDrawInitResult msgLotteryDrawInitResult2 = new MsgLotteryDrawInitResult();
						ProtoReader.NoteObject(msgLotteryDrawInitResult2, reader);
						obj = msgLotteryDrawInitResult2;
					}
					string resultMsg = reader.ReadString();
					if (resultMsg != null)
					{
						obj.ResultMsg = resultMsg;
					}
					continue;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						MsgLotteryDrawInitResult msgLotteryDrawInitResult3 = new MsgLotteryDrawInitResult();
						ProtoReader.NoteObject(msgLotteryDrawInitResult3, reader);
						obj = msgLotteryDrawInitResult3;
					}
					List<StructLotteryRewardItem> list = obj.Rewards;
					if (list == null)
					{
						list = new List<StructLotteryRewardItem>();
					}
					// A run of consecutive field-3 headers is consumed here. If another field
					// interrupts the run, the next field 3 re-enters this branch and appends to
					// the same list.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<StructLotteryRewardItem> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						StructLotteryRewardItem structLotteryRewardItem = GameProtocols.Read((StructLotteryRewardItem)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(structLotteryRewardItem);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						MsgLotteryDrawInitResult msgLotteryDrawInitResult4 = new MsgLotteryDrawInitResult();
						ProtoReader.NoteObject(msgLotteryDrawInitResult4, reader);
						obj = msgLotteryDrawInitResult4;
					}
					// freeTimes is a plain varint; 0 is never written, so a reply with no free
					// draws carries no field 4.
					int freeTimes = reader.ReadInt32();
					obj.freeTimes = freeTimes;
					continue;
				}
				if (obj == null)
				{
					MsgLotteryDrawInitResult msgLotteryDrawInitResult5 = new MsgLotteryDrawInitResult();
					ProtoReader.NoteObject(msgLotteryDrawInitResult5, reader);
					obj = msgLotteryDrawInitResult5;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgLotteryDrawInitResult msgLotteryDrawInitResult6 = new MsgLotteryDrawInitResult();
				ProtoReader.NoteObject(msgLotteryDrawInitResult6, reader);
				obj = msgLotteryDrawInitResult6;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a lottery-draw reply. Rewards are a list of ints rather than nested messages,
		/// followed by the lottery type and free-times count.
		/// </summary>
		private static void Write(MsgLotteryDrawResult obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgLotteryDrawResult)) ThrowUnexpectedSubtype(typeof(MsgLotteryDrawResult), obj.GetType());
			string result = obj.Result;
			if (result != null && result != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string resultMsg = obj.ResultMsg;
			if (resultMsg != null && resultMsg != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(resultMsg, writer);
			}
			List<int> rewards = obj.Rewards;
			if (rewards != null)
			{
				List<int> list = rewards;
				// Integers are written unpacked, one field-3 varint header per value. For example,
				// Rewards [7, 9] becomes two separate field-3 entries.
				foreach (int current in list)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current, writer);
				}
			}
			int lotteryType = obj.LotteryType;
			if (lotteryType != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(lotteryType, writer);
			}
			int freeTimes = obj.freeTimes;
			if (freeTimes != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(freeTimes, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a lottery-draw reply and accepts both encodings protobuf allows for a repeated
		/// int field.
		/// </summary>
		private static MsgLotteryDrawResult Read(MsgLotteryDrawResult obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MsgLotteryDrawResult msgLotteryDrawResult = new MsgLotteryDrawResult();
						ProtoReader.NoteObject(msgLotteryDrawResult, reader);
						obj = msgLotteryDrawResult;
					}
					string result = reader.ReadString();
					if (result != null)
					{
						obj.Result = result;
					}
					continue;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MsgLotteryDrawResult msgLotteryDrawResult2 = new MsgLotteryDrawResult();
						ProtoReader.NoteObject(msgLotteryDrawResult2, reader);
						obj = msgLotteryDrawResult2;
					}
					string resultMsg = reader.ReadString();
					if (resultMsg != null)
					{
						obj.ResultMsg = resultMsg;
					}
					continue;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						MsgLotteryDrawResult msgLotteryDrawResult3 = new MsgLotteryDrawResult();
						ProtoReader.NoteObject(msgLotteryDrawResult3, reader);
						obj = msgLotteryDrawResult3;
					}
					List<int> list = obj.Rewards;
					if (list == null)
					{
						list = new List<int>();
					}
					// A varint wire type means unpacked values, read as a run of consecutive
					// field-3 headers. A string wire type means packed values: one
					// length-delimited block of back-to-back varints.
					if (reader.WireType != WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							list.Add(reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// HasSubValue keeps returning true until the packed block's length is used
						// up. For example, a block of bytes 07 09 yields 7 and then 9.
						while (ProtoReader.HasSubValue(WireType.Variant, reader))
						{
							list.Add(reader.ReadInt32());
						}
						ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						MsgLotteryDrawResult msgLotteryDrawResult4 = new MsgLotteryDrawResult();
						ProtoReader.NoteObject(msgLotteryDrawResult4, reader);
						obj = msgLotteryDrawResult4;
					}
					int lotteryType = reader.ReadInt32();
					obj.LotteryType = lotteryType;
					continue;
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						MsgLotteryDrawResult msgLotteryDrawResult5 = new MsgLotteryDrawResult();
						ProtoReader.NoteObject(msgLotteryDrawResult5, reader);
						obj = msgLotteryDrawResult5;
					}
					int freeTimes = reader.ReadInt32();
					obj.freeTimes = freeTimes;
					continue;
				}
				if (obj == null)
				{
					MsgLotteryDrawResult msgLotteryDrawResult6 = new MsgLotteryDrawResult();
					ProtoReader.NoteObject(msgLotteryDrawResult6, reader);
					obj = msgLotteryDrawResult6;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgLotteryDrawResult msgLotteryDrawResult7 = new MsgLotteryDrawResult();
				ProtoReader.NoteObject(msgLotteryDrawResult7, reader);
				obj = msgLotteryDrawResult7;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a guild-rename request: the character id as field 1 and the new name as field
		/// 2.
		/// </summary>
		private static void Write(MsgModifyGuildNameData obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgModifyGuildNameData)) ThrowUnexpectedSubtype(typeof(MsgModifyGuildNameData), obj.GetType());
			int characterId = obj.CharacterId;
			if (characterId != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(characterId, writer);
			}
			string guildName = obj.GuildName;
			if (guildName != null && guildName != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(guildName, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes a guild-rename request. A null string from the reader leaves the current
		/// GuildName unchanged.
		/// </summary>
		private static MsgModifyGuildNameData Read(MsgModifyGuildNameData obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						MsgModifyGuildNameData msgModifyGuildNameData = new MsgModifyGuildNameData();
						ProtoReader.NoteObject(msgModifyGuildNameData, reader);
						obj = msgModifyGuildNameData;
					}
					int characterId = reader.ReadInt32();
					obj.CharacterId = characterId;
					continue;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						MsgModifyGuildNameData msgModifyGuildNameData2 = new MsgModifyGuildNameData();
						ProtoReader.NoteObject(msgModifyGuildNameData2, reader);
						obj = msgModifyGuildNameData2;
					}
					string guildName = reader.ReadString();
					if (guildName != null)
					{
						obj.GuildName = guildName;
					}
					continue;
				}
				if (obj == null)
				{
					MsgModifyGuildNameData msgModifyGuildNameData3 = new MsgModifyGuildNameData();
					ProtoReader.NoteObject(msgModifyGuildNameData3, reader);
					obj = msgModifyGuildNameData3;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				MsgModifyGuildNameData msgModifyGuildNameData4 = new MsgModifyGuildNameData();
				ProtoReader.NoteObject(msgModifyGuildNameData4, reader);
				obj = msgModifyGuildNameData4;
			}
			return obj;
		}

		/// <summary>
		/// Serializes a guild-rename reply as three optional string fields: the result, the message
		/// text and the guild name.
		/// </summary>
		private static void Write(MsgModifyGuildNameResult obj, ProtoWriter writer)
		{
			if ((object)obj.GetType() != typeof(MsgModifyGuildNameResult)) ThrowUnexpectedSubtype(typeof(MsgModifyGuildNameResult), obj.GetType());
			string result = obj.Result;
			if (result != null && result != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(result, writer);
			}
			string resultMsg = obj.ResultMsg;
			if (resultMsg != null && resultMsg != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(resultMsg, writer);
			}
			string guildName = obj.GuildName;
			if (guildName != null && guildName != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(guildName, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}
    }
}
