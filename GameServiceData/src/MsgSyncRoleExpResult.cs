/*
 * Reports experience in a protobuf-net reply: result text, then Exp under tag 2 and MaxExp under
 * tag 3.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncRoleExpResult")]
	public class MsgSyncRoleExpResult : IExtensible {
		private string _Result = "";
		private int _Exp = 0;
		/// <summary>
		/// Exp and MaxExp are separate fields with no check between them. The class accepts Exp
		/// greater than MaxExp, or either one negative, and omits either when it is 0.
		/// </summary>
		private int _MaxExp = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Exp {
			get { return _Exp; }
			set { _Exp = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"MaxExp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int MaxExp {
			get { return _MaxExp; }
			set { _MaxExp = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
