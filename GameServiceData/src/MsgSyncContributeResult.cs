/*
 * Syncs two contribution figures in a protobuf-net reply, with Contribute under tag 2 and
 * ContributeTotal under tag 3, alongside result text. The two ints are independent fields; nothing
 * here keeps Contribute within ContributeTotal.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncContributeResult")]
	public class MsgSyncContributeResult : IExtensible {
		private string _Result = "";
		private int _Contribute = 0;
		private int _ContributeTotal = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"Contribute", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int Contribute {
			get { return _Contribute; }
			set { _Contribute = value; }
		}

		/// <summary>
		/// Zero is the default for both ints, so a reply where either is 0 omits that field, and
		/// the reader sees 0 from the initializer.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"ContributeTotal", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ContributeTotal {
			get { return _ContributeTotal; }
			set { _ContributeTotal = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
