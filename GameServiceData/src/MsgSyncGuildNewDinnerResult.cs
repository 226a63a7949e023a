/*
 * Wraps a single StructGuildDinnerInfo in a protobuf-net reply with result text and a message; the
 * dinner sits under tag 3 as a nested message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncGuildNewDinnerResult")]
	public class MsgSyncGuildNewDinnerResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";
		/// <summary>
		/// Null by default and omitted when null, so readers must check for null before using the
		/// dinner.
		/// </summary>
		private StructGuildDinnerInfo _NewDinner = null;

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

		[ProtoMember(3, IsRequired = false, Name = @"NewDinner", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StructGuildDinnerInfo NewDinner {
			get { return _NewDinner; }
			set { _NewDinner = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Gives protobuf-net the per-instance store for unrecognised fields.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
