/*
 * Serializes and deserializes several game message types with protobuf-net, through static Write
 * and Read overloads on the GameProtocols type model. The overload is chosen by the static type of
 * the first argument, and a parent message calls the overload for each child message the same way.
 * Each Write emits only fields that differ from their default, wraps nested messages in a length
 * prefix between StartSubItem and EndSubItem, and then appends any stored extension data. Each
 * Read loops over field headers until the reader reports the end of the current message, creating
 * its instance lazily on the first field. Unknown field numbers are routed into extension data,
 * and an empty message still yields a new object.
 */
namespace game.service.data {
	#pragma warning disable CS1591
	public sealed partial class GameProtocols : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads a structFight whose fields 1 and 2 are nested messages. When the caller passes an
		/// existing object, the data merges into it instead of replacing it.
		/// </summary>
		private static structFight Read(structFight instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						// The instance is created on the first field rather than before the loop,
						// so a caller-supplied object is kept. A new object is registered with
						// NoteObject before any of its children are read.
						if(instance==null) { instance = new structFight(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							// StartSubItem consumes the length prefix and limits the nested Read
							// to that many bytes. EndSubItem returns the reader to the enclosing
							// message, so the nested loop stops at the child's end, not the
							// parent's.
							global::ProtoBuf.SubItemToken token_EnemyRole = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// The current EnemyRole is passed in, so a second field-1 record
							// merges into the same object, which is how protobuf treats a repeated
							// non-repeated message field.
							StructAthleticRoleInfo value_EnemyRole = global::game.service.data.GameProtocols.Read(instance.EnemyRole, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token_EnemyRole, source);
							// Only a non-null result replaces the current EnemyRole.
							if(value_EnemyRole != null) instance.EnemyRole = value_EnemyRole;
						}
						continue;
					case 2:
						if(instance==null) { instance = new structFight(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							global::ProtoBuf.SubItemToken token_EnemyPet = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Same merge pattern as EnemyRole, for the field-2 pet message.
							StructAthleticPetInfo value_EnemyPet = global::game.service.data.GameProtocols.Read(instance.EnemyPet, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token_EnemyPet, source);
							if(value_EnemyPet != null) instance.EnemyPet = value_EnemyPet;
						}
						continue;
					default:
						// Unrecognised field numbers are not dropped. AppendExtensionData keeps
						// their bytes with the instance so a later Write can emit them again after
						// the known fields.
						if(instance==null) { instance = new structFight(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			// If ReadFieldHeader returns 0 at once, as for a zero-length message, the caller still
			// gets a registered, newly constructed object instead of null.
			if(instance == null)
			{
				instance = new structFight();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes four int32 properties as varint fields 1 to 4, each omitted when zero.
		/// </summary>
		private static void Write(StructFightGetEquipInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. This method knows only the declared fields of
			// StructFightGetEquipInfo, so a derived instance is rejected rather than written
			// without its extra members.
			if (instance.GetType() != typeof(StructFightGetEquipInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructFightGetEquipInfo), instance.GetType());
			// Zero is skipped. For example, Quality = 3 emits the tag byte 0x08 (field 1 shifted
			// left three bits, wire type 0) followed by 0x03, while Quality = 0 emits nothing and
			// reads back as the fresh object's initial value.
			if(instance.Quality != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Quality, dest);
			}
			if(instance.Money != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Money, dest);
			}
			if(instance.Count != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Count, dest);
			}
			if(instance.SellCount != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.SellCount, dest);
			}
			// Extension data captured by Read is written last, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Each case assigns its property directly, so if a field number appears twice in one
		/// message, the later value wins.
		/// </summary>
		private static StructFightGetEquipInfo Read(StructFightGetEquipInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(instance==null) { instance = new StructFightGetEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// ReadInt32 decodes the varint produced by WriteInt32. A negative value
						// arrives sign-extended as a ten-byte varint and still fits back into an
						// int.
						instance.Quality = source.ReadInt32();
						continue;
					case 2:
						if(instance==null) { instance = new StructFightGetEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Money = source.ReadInt32();
						continue;
					case 3:
						if(instance==null) { instance = new StructFightGetEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Count = source.ReadInt32();
						continue;
					case 4:
						if(instance==null) { instance = new StructFightGetEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.SellCount = source.ReadInt32();
						continue;
					default:
						if(instance==null) { instance = new StructFightGetEquipInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if(instance == null)
			{
				instance = new StructFightGetEquipInfo();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes the user info as field 2 and every EffectGroup entry as its own field-3 record.
		/// No field numbered 1 is written.
		/// </summary>
		private static void Write(StructFightInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(StructFightInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructFightInfo), instance.GetType());
			// A null UserInfo is skipped entirely. Otherwise the nested message is written with a
			// length prefix through the matching Write overload.
			if(instance.UserInfo != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token_UserInfo = global::ProtoBuf.ProtoWriter.StartSubItem(instance.UserInfo, dest);
				global::game.service.data.GameProtocols.Write(instance.UserInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token_UserInfo, dest);
			}
			// A repeated message field is not packed: every element gets its own header and length
			// prefix. A null collection writes nothing, and so does an empty one, because the loop
			// body never runs.
			if (instance.EffectGroup != null)
			{
					foreach (var item in instance.EffectGroup)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.SubItemToken token_EffectGroup = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
						global::game.service.data.GameProtocols.Write(item, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(token_EffectGroup, dest);
					}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// There is no case for field 1, so a field-1 record in the stream falls to the default
		/// branch and is kept as extension data.
		/// </summary>
		private static StructFightInfo Read(StructFightInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 2:
						if(instance==null) { instance = new StructFightInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							global::ProtoBuf.SubItemToken token_UserInfo = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// UserInfo is merged like the fields of structFight: the existing
							// object is passed in and replaced only by a non-null result.
							StructBattlefieldUserInfo value_UserInfo = global::game.service.data.GameProtocols.Read(instance.UserInfo, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token_UserInfo, source);
							if(value_UserInfo != null) instance.UserInfo = value_UserInfo;
						}
						continue;
					case 3:
						if(instance==null) { instance = new StructFightInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						var array_EffectGroup = instance.EffectGroup;
						if(array_EffectGroup == null) array_EffectGroup = new global::System.Collections.Generic.List<StructBattlefieldUserInfo>();
						// The current field number is saved so the do-while loop keeps consuming
						// adjacent records with the same number. TryReadFieldHeader advances only
						// when the next header matches and otherwise leaves it for the outer loop.
						// For example, three consecutive field-3 records run the body three times
						// while the outer switch sees field 3 once.
						int field_EffectGroup = source.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token_EffectGroup = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Each element starts from null, so every record becomes a new
							// StructBattlefieldUserInfo instead of merging into an earlier one.
							StructBattlefieldUserInfo item_EffectGroup = global::game.service.data.GameProtocols.Read((StructBattlefieldUserInfo)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token_EffectGroup, source);
							array_EffectGroup.Add(item_EffectGroup);
						}
						while (source.TryReadFieldHeader(field_EffectGroup));
						continue;
					default:
						// Unknown numbers, including field 1, are kept as extension data for the
						// next Write.
						if(instance==null) { instance = new StructFightInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if(instance == null)
			{
				instance = new StructFightInfo();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes eleven fields: int32 values, a string name, two enums, and the unsigned 64-bit Hp
		/// and MaxHp. Each field is skipped when it holds its default.
		/// </summary>
		private static void Write(StructFightRoleInitInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(StructFightRoleInitInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructFightRoleInitInfo), instance.GetType());
			if(instance.RoleId != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.RoleId, dest);
			}
			// Null and empty names are both omitted, so after a round trip either one leaves
			// RoleName at the fresh object's initial value.
			if(instance.RoleName != null && instance.RoleName != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(instance.RoleName, dest);
			}
			// CHARACTER is treated as the default RoleType and is not written.
			if(instance.Type != StructFightRoleInitInfo.RoleType.CHARACTER)
			{
				// The switch writes only the named members. Any other number cast into RoleType
				// goes to ThrowEnumException instead of being written as a raw integer.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				{ StructFightRoleInitInfo.RoleType z = (StructFightRoleInitInfo.RoleType)instance.Type; switch (z) { case StructFightRoleInitInfo.RoleType.CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.RoleType.CHARACTER, dest); break; case StructFightRoleInitInfo.RoleType.MONSTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.RoleType.MONSTER, dest); break; case StructFightRoleInitInfo.RoleType.GENERALS: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.RoleType.GENERALS, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, z); break;}}
			}
			// The same rule applies to Horde: ATTACK_HORDE is the skipped default, and unnamed
			// values go to ThrowEnumException.
			if(instance.Horde != StructFightRoleInitInfo.HordeType.ATTACK_HORDE)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				{ StructFightRoleInitInfo.HordeType z = (StructFightRoleInitInfo.HordeType)instance.Horde; switch (z) { case StructFightRoleInitInfo.HordeType.ATTACK_HORDE: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.HordeType.ATTACK_HORDE, dest); break; case StructFightRoleInitInfo.HordeType.DEFEND_HORDE: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.HordeType.DEFEND_HORDE, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, z); break;}}
			}
			if(instance.Position != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Position, dest);
			}
			// Hp is an unsigned 64-bit varint, so values beyond the int range survive. For
			// example, 5,000,000,000 needs 33 bits and so takes five varint bytes.
			if(instance.Hp != default(ulong))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.Hp, dest);
			}
			if(instance.Mp != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Mp, dest);
			}
			if(instance.MaxHp != default(ulong))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(instance.MaxHp, dest);
			}
			if(instance.MaxMp != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.MaxMp, dest);
			}
			if(instance.Level != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Level, dest);
			}
			if(instance.WingSkinId != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.WingSkinId, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads the eleven fields back, each with the reader method that matches its writer, and
		/// keeps unknown numbers as extension data.
		/// </summary>
		private static StructFightRoleInitInfo Read(StructFightRoleInitInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.RoleId = source.ReadInt32();
						continue;
					case 2:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							// A null from ReadString leaves any existing RoleName untouched.
							string value_RoleName = source.ReadString();
							if(value_RoleName != null) instance.RoleName = value_RoleName;
						}
						continue;
					case 3:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							// val starts at the enum default and is replaced only by a recognised
							// number. Any other raw value is passed to ThrowEnumException instead
							// of being cast into the enum.
							StructFightRoleInitInfo.RoleType val = default(StructFightRoleInitInfo.RoleType);
							int raw = source.ReadInt32();
							switch (raw) {
								case (int)StructFightRoleInitInfo.RoleType.CHARACTER:
									val = StructFightRoleInitInfo.RoleType.CHARACTER;
									break;
								case (int)StructFightRoleInitInfo.RoleType.MONSTER:
									val = StructFightRoleInitInfo.RoleType.MONSTER;
									break;
								case (int)StructFightRoleInitInfo.RoleType.GENERALS:
									val = StructFightRoleInitInfo.RoleType.GENERALS;
									break;
								default:
									source.ThrowEnumException(typeof(StructFightRoleInitInfo.RoleType), raw);
									break;
							}
							instance.Type = (StructFightRoleInitInfo.RoleType)val;
						}
						continue;
					case 4:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							// Same validation as for RoleType: only ATTACK_HORDE and DEFEND_HORDE
							// are accepted from the stream.
							StructFightRoleInitInfo.HordeType val = default(StructFightRoleInitInfo.HordeType);
							int raw = source.ReadInt32();
							switch (raw) {
								case (int)StructFightRoleInitInfo.HordeType.ATTACK_HORDE:
									val = StructFightRoleInitInfo.HordeType.ATTACK_HORDE;
									break;
								case (int)StructFightRoleInitInfo.HordeType.DEFEND_HORDE:
									val = StructFightRoleInitInfo.HordeType.DEFEND_HORDE;
									break;
								default:
									source.ThrowEnumException(typeof(StructFightRoleInitInfo.HordeType), raw);
									break;
							}
							instance.Horde = (StructFightRoleInitInfo.HordeType)val;
						}
						continue;
					case 5:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Position = source.ReadInt32();
						continue;
					case 6:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Hp and MaxHp are read with ReadUInt64 to match WriteUInt64 on the write
						// side, so large values are not truncated to 32 bits.
						instance.Hp = source.ReadUInt64();
						continue;
					case 7:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Mp = source.ReadInt32();
						continue;
					case 8:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.MaxHp = source.ReadUInt64();
						continue;
					case 9:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.MaxMp = source.ReadInt32();
						continue;
					case 10:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Level = source.ReadInt32();
						continue;
					case 11:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.WingSkinId = source.ReadInt32();
						continue;
					default:
						if(instance==null) { instance = new StructFightRoleInitInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if(instance == null)
			{
				instance = new StructFightRoleInitInfo();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes a HordeType on its own, as a varint under field number 1. Unlike the Horde member
		/// of StructFightRoleInitInfo, the value is written even when it is ATTACK_HORDE.
		/// </summary>
		private static void Write(StructFightRoleInitInfo.HordeType instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			{ StructFightRoleInitInfo.HordeType z = (StructFightRoleInitInfo.HordeType)instance; switch (z) { case StructFightRoleInitInfo.HordeType.ATTACK_HORDE: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.HordeType.ATTACK_HORDE, dest); break; case StructFightRoleInitInfo.HordeType.DEFEND_HORDE: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.HordeType.DEFEND_HORDE, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, z); break;}}
		}
		
		/// <summary>
		/// The instance argument is not used. The result comes only from the next int32 in the
		/// stream, and this method reads no field header itself, so the reader must already be
		/// positioned on the value.
		/// </summary>
		private static StructFightRoleInitInfo.HordeType Read(StructFightRoleInitInfo.HordeType instance, global::ProtoBuf.ProtoReader source)
		{
			StructFightRoleInitInfo.HordeType result = default(StructFightRoleInitInfo.HordeType);
			int raw = source.ReadInt32();
			switch (raw) {
							case (int)StructFightRoleInitInfo.HordeType.ATTACK_HORDE:
								result = StructFightRoleInitInfo.HordeType.ATTACK_HORDE;
								break;
							case (int)StructFightRoleInitInfo.HordeType.DEFEND_HORDE:
								result = StructFightRoleInitInfo.HordeType.DEFEND_HORDE;
								break;
							default:
								source.ThrowEnumException(typeof(StructFightRoleInitInfo.HordeType), raw);
								break;
						}
			return (StructFightRoleInitInfo.HordeType)result;
		}
		
		/// <summary>
		/// Writes a RoleType on its own as field 1, including CHARACTER. Values outside the three
		/// named members go to ThrowEnumException.
		/// </summary>
		private static void Write(StructFightRoleInitInfo.RoleType instance, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			{ StructFightRoleInitInfo.RoleType z = (StructFightRoleInitInfo.RoleType)instance; switch (z) { case StructFightRoleInitInfo.RoleType.CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.RoleType.CHARACTER, dest); break; case StructFightRoleInitInfo.RoleType.MONSTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.RoleType.MONSTER, dest); break; case StructFightRoleInitInfo.RoleType.GENERALS: global::ProtoBuf.ProtoWriter.WriteInt32((int)StructFightRoleInitInfo.RoleType.GENERALS, dest); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, z); break;}}
		}
		
		/// <summary>
		/// The incoming instance is ignored. The next int32 is mapped onto CHARACTER, MONSTER or
		/// GENERALS, and any other number goes to ThrowEnumException.
		/// </summary>
		private static StructFightRoleInitInfo.RoleType Read(StructFightRoleInitInfo.RoleType instance, global::ProtoBuf.ProtoReader source)
		{
			StructFightRoleInitInfo.RoleType result = default(StructFightRoleInitInfo.RoleType);
			int raw = source.ReadInt32();
			switch (raw) {
							case (int)StructFightRoleInitInfo.RoleType.CHARACTER:
								result = StructFightRoleInitInfo.RoleType.CHARACTER;
								break;
							case (int)StructFightRoleInitInfo.RoleType.MONSTER:
								result = StructFightRoleInitInfo.RoleType.MONSTER;
								break;
							case (int)StructFightRoleInitInfo.RoleType.GENERALS:
								result = StructFightRoleInitInfo.RoleType.GENERALS;
								break;
							default:
								source.ThrowEnumException(typeof(StructFightRoleInitInfo.RoleType), raw);
								break;
						}
			return (StructFightRoleInitInfo.RoleType)result;
		}
		
		/// <summary>
		/// Writes only field numbers 3 and 4, each omitted when zero.
		/// </summary>
		private static void Write(StructGetMine instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(StructGetMine)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGetMine), instance.GetType());
			if(instance.MineItemTempleteId != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.MineItemTempleteId, dest);
			}
			if(instance.MineItemNums != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.MineItemNums, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Fields 1 and 2 have no case here. If they are present, they fall to the default branch
		/// and are kept as extension data.
		/// </summary>
		private static StructGetMine Read(StructGetMine instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 3:
						if(instance==null) { instance = new StructGetMine(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.MineItemTempleteId = source.ReadInt32();
						continue;
					case 4:
						if(instance==null) { instance = new StructGetMine(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.MineItemNums = source.ReadInt32();
						continue;
					default:
						if(instance==null) { instance = new StructGetMine(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if(instance == null)
			{
				instance = new StructGetMine();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes five int32 fields plus a nested StructGodBeastAttribute as field 5, skipping
		/// zeros and a null Attribute.
		/// </summary>
		private static void Write(StructGodBeast instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(StructGodBeast)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGodBeast), instance.GetType());
			if(instance.GodBeastType != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.GodBeastType, dest);
			}
			if(instance.Level != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Level, dest);
			}
			if(instance.Exp != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Exp, dest);
			}
			if(instance.LevelExp != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.LevelExp, dest);
			}
			// Attribute goes out as a length-prefixed sub-message. StartSubItem opens the length
			// prefix, the nested Write fills in the body, and EndSubItem completes the length
			// before the next field.
			if(instance.Attribute != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token_Attribute = global::ProtoBuf.ProtoWriter.StartSubItem(instance.Attribute, dest);
				global::game.service.data.GameProtocols.Write(instance.Attribute, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token_Attribute, dest);
			}
			// EatItemETimes follows the nested message as field 6, so the order of fields in the
			// stream is not strictly tied to the order of the properties.
			if(instance.EatItemETimes != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.EatItemETimes, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
		
		/// <summary>
		/// Reads the god-beast fields back. Field 5 is decoded by recursing into the
		/// StructGodBeastAttribute overload.
		/// </summary>
		private static StructGodBeast Read(StructGodBeast instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.GodBeastType = source.ReadInt32();
						continue;
					case 2:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Level = source.ReadInt32();
						continue;
					case 3:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.Exp = source.ReadInt32();
						continue;
					case 4:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.LevelExp = source.ReadInt32();
						continue;
					case 5:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{
							global::ProtoBuf.SubItemToken token_Attribute = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing the current Attribute merges a repeated field-5 record into
							// the same object. The result is assigned only when it is not null.
							StructGodBeastAttribute value_Attribute = global::game.service.data.GameProtocols.Read(instance.Attribute, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token_Attribute, source);
							if(value_Attribute != null) instance.Attribute = value_Attribute;
						}
						continue;
					case 6:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.EatItemETimes = source.ReadInt32();
						continue;
					default:
						if(instance==null) { instance = new StructGodBeast(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if(instance == null)
			{
				instance = new StructGodBeast();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes four int32 fields, each skipped at zero. For example, MinValue = 10 and MaxValue
		/// = 20 encode as 0x18 0x0A 0x20 0x14, the tags for fields 3 and 4 followed by their varint
		/// values.
		/// </summary>
		private static void Write(StructGodBeastAttribute instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(StructGodBeastAttribute)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StructGodBeastAttribute), instance.GetType());
			if(instance.Type != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.Type, dest);
			}
			if(instance.HaveTwoValue != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.HaveTwoValue, dest);
			}
			if(instance.MinValue != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.MinValue, dest);
			}
			if(instance.MaxValue != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(instance.MaxValue, dest);
			}
			// Extension data kept from an earlier read is written after the four known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
	
	#pragma warning restore CS1591
}
