/*
 * Returns guild requests in a protobuf-net reply: result text, a message and repeated
 * StructGuildRequestInfo entries under tag 3.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncGuildRequestResult")]
	public class MsgSyncGuildRequestResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";

		/// <summary>
		/// Get-only and set up here, so it is never null. An empty list serialises as no tag-3
		/// fields and reads back as an empty list, not null.
		/// </summary>
		private readonly List<StructGuildRequestInfo> _RequestInfo = new List<StructGuildRequestInfo>();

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

		[ProtoMember(3, Name = @"RequestInfo", DataFormat = DataFormat.Default)]
		public List<StructGuildRequestInfo> RequestInfo {
			get { return _RequestInfo; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
