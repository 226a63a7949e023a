/*
 * Defines two protobuf-net contracts: a message holding one character id, and a larger one holding
 * a result string, a role name and 23 integer stats under field numbers 1 to 25. The integer
 * fields use TwosComplement, the plain varint encoding. Every field defaults to 0 or an empty
 * string, and protobuf-net leaves those values off the wire, so a result with mostly zero stats
 * encodes only its nonzero fields. Reading code gets 0 for any stat that was not sent.
 */
namespace game.service.data
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgAttributeData")]
	public class MsgAttributeData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1, varint encoded. A character id of 0 is the default and is not written, so an id
		/// of 0 and a message with no id read back the same.
		/// </summary>
		private int _CharacterId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgAttributeResult")]
	public class MsgAttributeResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 is a length-delimited UTF-8 string. An empty string equals the DefaultValue and is
		/// omitted.
		/// </summary>
		private string _Result = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// Tags 2 to 21 and 23 to 25 are all int32 varints. Small non-negative values take one or
		/// two bytes. A negative value such as -1 is sign-extended and takes ten bytes, because
		/// TwosComplement is not zigzag encoding.
		/// </summary>
		private int _Level = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		private int _Exp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Exp
		{
			get { return _Exp; }
			set { _Exp = value; }
		}
		private int _VipLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int VipLevel
		{
			get { return _VipLevel; }
			set { _VipLevel = value; }
		}
		/// <summary>
		/// Values are limited to the int range, so a total larger than 2,147,483,647 cannot be
		/// represented in this field.
		/// </summary>
		private int _FightPower = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int FightPower
		{
			get { return _FightPower; }
			set { _FightPower = value; }
		}
		/// <summary>
		/// The Min and Max stats come in pairs on adjacent tags (6/7, 8/9, 10/11, 12/13, 14/15).
		/// Nothing in this class checks that a Min is not greater than its Max, so each value is
		/// carried exactly as set.
		/// </summary>
		private int _AttackMin = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int AttackMin
		{
			get { return _AttackMin; }
			set { _AttackMin = value; }
		}
		private int _AttackMax = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int AttackMax
		{
			get { return _AttackMax; }
			set { _AttackMax = value; }
		}
		private int _AttackDefMin = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AttackDefMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int AttackDefMin
		{
			get { return _AttackDefMin; }
			set { _AttackDefMin = value; }
		}
		private int _AttackDefMax = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AttackDefMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int AttackDefMax
		{
			get { return _AttackDefMax; }
			set { _AttackDefMax = value; }
		}
		/// <summary>
		/// Same Min/Max pairing as tags 6 to 9, repeated for the Mc stats on tags 10 to 13.
		/// </summary>
		private int _McAttackMin = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"McAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int McAttackMin
		{
			get { return _McAttackMin; }
			set { _McAttackMin = value; }
		}
		private int _McAttackMax = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"McAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int McAttackMax
		{
			get { return _McAttackMax; }
			set { _McAttackMax = value; }
		}
		private int _McAttackDefMin = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"McAttackDefMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int McAttackDefMin
		{
			get { return _McAttackDefMin; }
			set { _McAttackDefMin = value; }
		}
		private int _McAttackDefMax = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"McAttackDefMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int McAttackDefMax
		{
			get { return _McAttackDefMax; }
			set { _McAttackDefMax = value; }
		}
		/// <summary>
		/// The Sc stats have only an attack pair (tags 14 and 15), with no Def pair like the other
		/// two groups have.
		/// </summary>
		private int _ScAttackMin = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ScAttackMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ScAttackMin
		{
			get { return _ScAttackMin; }
			set { _ScAttackMin = value; }
		}
		private int _ScAttackMax = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ScAttackMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ScAttackMax
		{
			get { return _ScAttackMax; }
			set { _ScAttackMax = value; }
		}
		private int _Hit = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Hit
		{
			get { return _Hit; }
			set { _Hit = value; }
		}
		private int _Dodge = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Dodge
		{
			get { return _Dodge; }
			set { _Dodge = value; }
		}
		private int _Cri = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Cri", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Cri
		{
			get { return _Cri; }
			set { _Cri = value; }
		}
		private int _Toughness = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Toughness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Toughness
		{
			get { return _Toughness; }
			set { _Toughness = value; }
		}
		/// <summary>
		/// Hp and Mp on tags 20 and 21 are plain ints like the other stats. A value of 0 is not
		/// sent and reads back as 0.
		/// </summary>
		private int _Hp = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Hp
		{
			get { return _Hp; }
			set { _Hp = value; }
		}
		private int _Mp = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Mp
		{
			get { return _Mp; }
			set { _Mp = value; }
		}
		/// <summary>
		/// This is the one string among the stats, on tag 22. Protobuf-net writes fields by tag
		/// number, so it sits between Mp and FightSpeed on the wire.
		/// </summary>
		private string _RoleName = "";
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"RoleName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string RoleName
		{
			get { return _RoleName; }
			set { _RoleName = value; }
		}
		private int _FightSpeed = default(int);
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"FightSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int FightSpeed
		{
			get { return _FightSpeed; }
			set { _FightSpeed = value; }
		}
		private int _CyLevel = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"CyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CyLevel
		{
			get { return _CyLevel; }
			set { _CyLevel = value; }
		}
		/// <summary>
		/// Tag 25 is the last one in use. A new stat needs an unused number, and existing numbers
		/// must not be reused or reordered, because peers decode fields by number, not by name or
		/// position.
		/// </summary>
		private int _TeamFightPower = default(int);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"TeamFightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int TeamFightPower
		{
			get { return _TeamFightPower; }
			set { _TeamFightPower = value; }
		}
		/// <summary>
		/// Keeps fields with numbers this contract does not declare, such as any tag above 25, so
		/// they survive a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member used by protobuf-net. It returns the stored extension and
		/// creates one only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
