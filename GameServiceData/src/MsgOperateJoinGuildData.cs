/*
 * Carries three ints, CharacterId, OperateChaId and OperateCode, at tags 1 to 3, each written as a
 * varint and only when nonzero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgOperateJoinGuildData")]
	public class MsgOperateJoinGuildData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Independent of CharacterId; a reader gets 0 for either one that the sender left out.
		/// </summary>
		private int _OperateChaId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"OperateChaId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperateChaId
		{
			get { return _OperateChaId; }
			set { _OperateChaId = value; }
		}
		/// <summary>
		/// Plain int code; the set of accepted values is not fixed here, and 0 is indistinguishable
		/// from an absent field.
		/// </summary>
		private int _OperateCode = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"OperateCode", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperateCode
		{
			get { return _OperateCode; }
			set { _OperateCode = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
