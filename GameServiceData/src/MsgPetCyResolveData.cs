/*
 * Sends a CharacterId at tag 1 and a PetList of ints at tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgPetCyResolveData")]
	public class MsgPetCyResolveData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Each id is its own unpacked tag-2 varint in list order; duplicates and an empty list
		/// both pass through as is, the latter adding no bytes.
		/// </summary>
		private readonly List<int> _PetList = new List<int>();
		[ProtoMember(2, Name=@"PetList", DataFormat = DataFormat.TwosComplement)]
		public List<int> PetList
		{
			get { return _PetList; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
