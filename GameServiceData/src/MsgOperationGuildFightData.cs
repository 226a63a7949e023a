/*
 * Sends a CharacterId and an OperationId, both optional varint ints at tags 1 and 2, each omitted
 * when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgOperationGuildFightData")]
	public class MsgOperationGuildFightData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Tag 2 here but tag 3 in MsgOperationGuildFightResult, so field numbers must be matched
		/// per message, not by name.
		/// </summary>
		private int _OperationId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"OperationId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int OperationId
		{
			get { return _OperationId; }
			set { _OperationId = value; }
		}
		/// <summary>
		/// Unknown fields go here.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
