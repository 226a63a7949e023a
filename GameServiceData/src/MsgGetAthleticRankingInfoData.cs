/*
 * Protobuf-net message of three ints: CharacterId at tag 1, RankingLow at tag 2 and RankingMax at
 * tag 3. Each is left out when 0 and reads as 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgGetAthleticRankingInfoData")]
	public class MsgGetAthleticRankingInfoData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// Both bounds are plain ints with no range check in this class, so any pair, such as 5 and
		/// 3, encodes exactly as given.
		/// </summary>
		private int _RankingLow = default(int);
		[ProtoMember(2, IsRequired = false, Name=@"RankingLow", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RankingLow
		{
			get { return _RankingLow; }
			set { _RankingLow = value; }
		}
		private int _RankingMax = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"RankingMax", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int RankingMax
		{
			get { return _RankingMax; }
			set { _RankingMax = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
