/*
 * Records per-stage progress as a protobuf-net message of seven optional varint integers: a stage
 * number, three completion counters, two extraction counters and ExtractFreeLastTime. It is the
 * element type of StructActivityCharacterInfo.RecorderFinishStage, a plain list with no uniqueness
 * check on ActivityStage. A field equal to zero is skipped on write and reads back as zero.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructActivityCharacterFinishInfo")]
	public class StructActivityCharacterFinishInfo : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// ActivityStage is the only field that says which stage an entry belongs to. Nothing here
		/// prevents two entries with the same stage from sitting in the same list.
		/// </summary>
		private int _ActivityStage = default(int);
		private int _FinishTimes = default(int);
		/// <summary>
		/// FinishTimes, FinishDayTimes and FinishLastTimes are independent counters. No code here
		/// resets the daily count or keeps it at or below the total.
		/// </summary>
		private int _FinishDayTimes = default(int);
		private int _FinishLastTimes = default(int);
		private int _ExtractNormalTimes = default(int);
		private int _ExtractGoldTimes = default(int);
		/// <summary>
		/// ExtractFreeLastTime is stored as a plain 32-bit int, with no conversion or range check
		/// here.
		/// </summary>
		private int _ExtractFreeLastTime = default(int);

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ActivityStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityStage
		{
			get { return _ActivityStage; }
			set { _ActivityStage = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"FinishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FinishTimes
		{
			get { return _FinishTimes; }
			set { _FinishTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"FinishDayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FinishDayTimes
		{
			get { return _FinishDayTimes; }
			set { _FinishDayTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"FinishLastTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FinishLastTimes
		{
			get { return _FinishLastTimes; }
			set { _FinishLastTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ExtractNormalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExtractNormalTimes
		{
			get { return _ExtractNormalTimes; }
			set { _ExtractNormalTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"ExtractGoldTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExtractGoldTimes
		{
			get { return _ExtractGoldTimes; }
			set { _ExtractGoldTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"ExtractFreeLastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExtractFreeLastTime
		{
			get { return _ExtractFreeLastTime; }
			set { _ExtractFreeLastTime = value; }
		}

		/// <summary>
		/// Tags this class does not know are kept in extensionObject and written back, so fields
		/// added under new tags are not lost when this class round-trips a message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
