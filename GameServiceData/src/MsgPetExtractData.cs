/*
 * Request message carrying three ints, CharacterId, LotteryType and ExpendType, as protobuf-net
 * contract fields 1 to 3. Each field is written only when it differs from 0, and a decoded message
 * leaves any absent field at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgPetExtractData")]
	public class MsgPetExtractData : IExtensible
	{
		/// <summary>
		/// Encoded as a plain varint, so a positive id such as 300 takes two bytes while any
		/// negative value takes ten.
		/// </summary>
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private int _LotteryType = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"LotteryType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int LotteryType
		{
			get { return _LotteryType; }
			set { _LotteryType = value; }
		}
		private int _ExpendType = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"ExpendType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ExpendType
		{
			get { return _ExpendType; }
			set { _ExpendType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
