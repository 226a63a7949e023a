/*
 * Declares a one-field request naming a character, and the matching reply carrying result text, a
 * message and an optional StructBeastFam payload, both as protobuf-net contracts.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSummonBeastFamData")]
	public class MsgSummonBeastFamData : IExtensible {
		/// <summary>
		/// A character id of 0 equals the DefaultValue, so it is not written and reads back as 0;
		/// the wire cannot tell 0 apart from an absent field.
		/// </summary>
		private int _CharacterId = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CharacterId {
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"MsgSummonBeastFamResult")]
	public class MsgSummonBeastFamResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";
		/// <summary>
		/// Null by default and skipped when null, so a reply built without it arrives with BeastFam
		/// null and callers must check before use.
		/// </summary>
		private StructBeastFam _BeastFam = null;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"ResultMsg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ResultMsg {
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"BeastFam", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StructBeastFam BeastFam {
			get { return _BeastFam; }
			set { _BeastFam = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
