/*
 * Sends a CharacterId, a GodItemId and a list of int ItemIdList values under tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGodEatData")]
	public class MsgGodEatData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		private int _GodItemId = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"GodItemId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int GodItemId
		{
			get { return _GodItemId; }
			set { _GodItemId = value; }
		}
		/// <summary>
		/// Not packed: each id becomes its own tag-3 varint, so three ids such as 7, 8 and 9 take
		/// two bytes each, six in all; duplicates stay separate entries, and an empty list adds no
		/// bytes.
		/// </summary>
		private readonly List<int> _ItemIdList = new List<int>();
		[ProtoMember(3, Name=@"ItemIdList", DataFormat = DataFormat.TwosComplement)]
		public List<int> ItemIdList
		{
			get { return _ItemIdList; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
