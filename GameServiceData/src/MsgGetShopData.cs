/*
 * Protobuf-net message of two ints, CharacterId at tag 1 and ShopId at tag 2. Each is a varint
 * that is omitted when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetShopData")]
	public class MsgGetShopData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// A ShopId of 0 is not written, so it cannot be told apart from no ShopId at all.
		/// </summary>
		private int _ShopId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"ShopId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int ShopId
		{
			get { return _ShopId; }
			set { _ShopId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
