/*
 * Holds a fight-tower ranking, a second integer FightTowerMax and an optional nested Enemy record
 * as a protobuf-net message. The layout is like StrucRoleAthleticRankingInfo, but the nested
 * record sits at tag 3 instead of tag 2.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrucRoleFighTowerInfo")]
	public class StrucRoleFighTowerInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private int _FightTowerRanking = default(int);
		/// <summary>
		/// No code here relates FightTowerMax to FightTowerRanking, so any pair of integers is
		/// accepted, including a ranking above the max.
		/// </summary>
		private int _FightTowerMax = default(int);
		private StructRoleSimpleInfo _Enemy = null;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"FightTowerRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FightTowerRanking
		{
			get { return _FightTowerRanking; }
			set { _FightTowerRanking = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"FightTowerMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FightTowerMax
		{
			get { return _FightTowerMax; }
			set { _FightTowerMax = value; }
		}

		/// <summary>
		/// Enemy defaults to null and is written only when set. Deserializing a message without tag
		/// 3 leaves it null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StructRoleSimpleInfo Enemy
		{
			get { return _Enemy; }
			set { _Enemy = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
