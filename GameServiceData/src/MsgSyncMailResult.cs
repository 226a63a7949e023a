/*
 * Carries one StructMail in a protobuf-net reply alongside result text. Despite the plural name,
 * the field holds a single nested message, not a list.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncMailResult")]
	public class MsgSyncMailResult : IExtensible {
		private string _Result = "";
		/// <summary>
		/// Null by default and omitted when null, so a reply may carry no mail.
		/// </summary>
		private StructMail _Mails = null;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"Mails", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public StructMail Mails {
			get { return _Mails; }
			set { _Mails = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
