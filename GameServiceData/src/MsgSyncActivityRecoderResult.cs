/*
 * Holds a protobuf-net reply that syncs recorded values for one activity: result text and a
 * message, the activity id, and a repeated list of StructActivityKeyValueInfo entries under tag 4.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncActivityRecoderResult")]
	public class MsgSyncActivityRecoderResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";
		private int _ActivityId = 0;
		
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

		[ProtoMember(3, IsRequired = false, Name = @"ActivityId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ActivityId {
			get { return _ActivityId; }
			set { _ActivityId = value; }
		}

		/// <summary>
		/// The list is created once and exposed without a setter. protobuf-net fills it in place
		/// when reading, so callers add to it or clear it rather than replace it, and an empty list
		/// writes no entries.
		/// </summary>
		private readonly List<StructActivityKeyValueInfo> _RecorderValue = new List<StructActivityKeyValueInfo>();
		[ProtoMember(4, Name = @"RecorderValue", DataFormat = DataFormat.Default)]
		public List<StructActivityKeyValueInfo> RecorderValue {
			get { return _RecorderValue; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
