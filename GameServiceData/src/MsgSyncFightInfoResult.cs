using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	/// <summary>
	/// Packs fight statistics into a protobuf-net reply: result text plus six ints for count,
	/// average, win odds, drop odds, drop experience and drop coin, tagged 2 through 7 in that
	/// order. Every int defaults to 0 and is left off the wire at 0, so an all-zero reply carries
	/// only the result text, or nothing if that is empty too. The class does no range checks, so
	/// the scale of each value is whatever the sender put in.
	/// </summary>
	[Serializable, ProtoContract(Name = @"MsgSyncFightInfoResult")]
	public class MsgSyncFightInfoResult : IExtensible {
		private string _Result = "";
		private int _FightCounts = 0;
		private int _FightAverage = 0;
		private int _FightWinOdds = 0;
		private int _FightDropOdds = 0;
		private int _FightDropExp = 0;
		private int _FightDropCoin = 0;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"FightCounts", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightCounts {
			get { return _FightCounts; }
			set { _FightCounts = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"FightAverage", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightAverage {
			get { return _FightAverage; }
			set { _FightAverage = value; }
		}

		/// <summary>
		/// An int field, so the odds travel with no fractional part.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"FightWinOdds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightWinOdds {
			get { return _FightWinOdds; }
			set { _FightWinOdds = value; }
		}

		[ProtoMember(5, IsRequired = false, Name = @"FightDropOdds", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightDropOdds {
			get { return _FightDropOdds; }
			set { _FightDropOdds = value; }
		}

		[ProtoMember(6, IsRequired = false, Name = @"FightDropExp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightDropExp {
			get { return _FightDropExp; }
			set { _FightDropExp = value; }
		}

		[ProtoMember(7, IsRequired = false, Name = @"FightDropCoin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int FightDropCoin {
			get { return _FightDropCoin; }
			set { _FightDropCoin = value; }
		}

		/// <summary>
		/// Unknown tags read from a peer that knows more fields are kept here and written back out
		/// on re-serialisation.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
