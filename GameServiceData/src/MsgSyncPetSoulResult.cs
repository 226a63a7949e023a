/*
 * Sends an int PetSoul value as a protobuf-net reply, with result text under tag 1 and the value
 * under tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncPetSoulResult")]
	public class MsgSyncPetSoulResult : IExtensible {
		private string _Result = "";
		/// <summary>
		/// Zero equals the DefaultValue and is not written, so a reader gets 0 from the initializer
		/// when the field is absent.
		/// </summary>
		private int _PetSoul = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"PetSoul", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int PetSoul {
			get { return _PetSoul; }
			set { _PetSoul = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
