/*
 * Carries a protobuf-net reply with result text, a message, a guild id under tag 3 and an int
 * RequestResult under tag 4.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncGuildRequestBackResult")]
	public class MsgSyncGuildRequestBackResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";
		private int _GuildId = 0;
		/// <summary>
		/// RequestResult and GuildId both default to 0 and are not written when 0, so an outcome
		/// code of 0 cannot be told apart from a missing field. No values are interpreted in this
		/// class.
		/// </summary>
		private int _RequestResult = 0;
		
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

		[ProtoMember(3, IsRequired = false, Name = @"GuildId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int GuildId {
			get { return _GuildId; }
			set { _GuildId = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = @"RequestResult", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int RequestResult {
			get { return _RequestResult; }
			set { _RequestResult = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
