/*
 * Carries a protobuf-net reply with result text, a message and a repeated list of
 * StructActivityCharacterInfo entries under tag 3, one wire field per element.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncActivityUserDataResult")]
	public class MsgSyncActivityUserDataResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";

		/// <summary>
		/// Read-only and never null. Merging a stream into an existing instance appends to the
		/// entries already present, so clear it before reuse.
		/// </summary>
		private readonly List<StructActivityCharacterInfo> _ActivityDatas = new List<StructActivityCharacterInfo>();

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

		[ProtoMember(3, Name = @"ActivityDatas", DataFormat = DataFormat.Default)]
		public List<StructActivityCharacterInfo> ActivityDatas {
			get { return _ActivityDatas; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
