/*
 * Syncs a coin amount as a protobuf-net reply, with result text under tag 1 and an int Coin under
 * tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncRoleCoinResult")]
	public class MsgSyncRoleCoinResult : IExtensible {
		private string _Result = "";
		private int _Coin = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		/// <summary>
		/// A 32-bit int, so amounts above int.MaxValue cannot be carried, and a negative value
		/// encodes as a ten-byte varint.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"Coin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Coin {
			get { return _Coin; }
			set { _Coin = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
