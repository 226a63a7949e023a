/*
 * Reports an athletic point value as a protobuf-net reply: result text under tag 1 and an int
 * under tag 2, each omitted from the wire when it equals its default.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncAthleticPointResult")]
	public class MsgSyncAthleticPointResult : IExtensible {
		private string _Result = "";
		private int _AthleticPoint = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value costs ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"AthleticPoint", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int AthleticPoint {
			get { return _AthleticPoint; }
			set { _AthleticPoint = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
