/*
 * Request with a CharacterId, a repeated list of int PetList entries and a repeated list of
 * StaructResolvePetFragment entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgResolvePetData")]
	public class MsgResolvePetData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Repeated ints without packing, so each entry is written as its own tagged varint and a
		/// list of three ids gives three field-2 entries. Duplicates and order are kept as sent.
		/// </summary>
		private readonly List<int> _PetList = new List<int>();
		[ProtoMember(2, Name=@"PetList", DataFormat = DataFormat.TwosComplement)]
		public List<int> PetList
		{
			get { return _PetList; }
		}
		private readonly List<StaructResolvePetFragment> _PetFragmentList = new List<StaructResolvePetFragment>();
		[ProtoMember(3, Name=@"PetFragmentList", DataFormat = DataFormat.Default)]
		public List<StaructResolvePetFragment> PetFragmentList
		{
			get { return _PetFragmentList; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
