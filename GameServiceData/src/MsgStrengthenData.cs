/*
 * Defines the protobuf-net request and reply contracts for strengthening an item.
 * MsgStrengthenItemData carries a character, an item and a repeat count. MsgStrengthenItemResult
 * carries result text, a message, the item's info, a numeric outcome and a count. Each ProtoMember
 * tag fixes a wire field number, so tags must not be renumbered or reused once peers exchange
 * these messages. Each class also keeps an extension object, so fields this build does not know
 * are kept across a read and re-write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgStrengthenItemData")]
	public class MsgStrengthenItemData : IExtensible {
        private int _CharacterId = 0;
		private int _ItemId = 0;
		/// <summary>
		/// The initializer and DefaultValue(1) must stay equal. A value of 1 is left off the wire,
		/// and a reader that finds the field absent keeps this initializer, so any mismatch would
		/// silently change the count.
		/// </summary>
		private int _StrengthenCounts = 1;
		
		[ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int CharacterId {
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"ItemId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int ItemId {
			get { return _ItemId; }
			set { _ItemId = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"StrengthenCounts", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int StrengthenCounts {
			get { return _StrengthenCounts; }
			set { _StrengthenCounts = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"MsgStrengthenItemResult")]
	public class MsgStrengthenItemResult : IExtensible {
		private string _Result = "";
		private SturctItemInfo _EquipmentInfo = null;
		private string _ResultMsg = "";
		/// <summary>
		/// The default here is 1 rather than 0, so a zero outcome is written explicitly, while 1 is
		/// omitted and restored from the initializer on read.
		/// </summary>
		private int _StrengResult = 1;
		private int _StrengthenCounts = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"EquipmentInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SturctItemInfo EquipmentInfo {
			get { return _EquipmentInfo; }
			set { _EquipmentInfo = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"ResultMsg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ResultMsg {
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = @"StrengResult", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int StrengResult {
			get { return _StrengResult; }
			set { _StrengResult = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = @"StrengthenCounts", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int StrengthenCounts {
			get { return _StrengthenCounts; }
			set { _StrengthenCounts = value; }
		}

		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
