/*
 * Syncs two fight power figures in a protobuf-net reply: FightPower under tag 2 and TeamFightPower
 * under tag 3, after result text under tag 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgSyncRoleFightPowerResult")]
	public class MsgSyncRoleFightPowerResult : IExtensible {
		private string _Result = "";
		private int _FightPower = 0;
		/// <summary>
		/// Set independently of FightPower; the class does not derive one from the other, and each
		/// is dropped from the wire when 0.
		/// </summary>
		private int _TeamFightPower = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"FightPower", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightPower {
			get { return _FightPower; }
			set { _FightPower = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"TeamFightPower", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int TeamFightPower {
			get { return _TeamFightPower; }
			set { _TeamFightPower = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
