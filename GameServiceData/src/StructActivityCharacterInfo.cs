/*
 * Holds one character's state for one activity as a protobuf-net message. It has nine optional
 * integers (activity id, last finished stage, pay and consumption totals with daily counterparts,
 * and completion counters) followed by three repeated fields. Tag 10 is a list of stage ids, tag
 * 11 a list of StructActivityKeyValueInfo records and tag 12 a list of
 * StructActivityCharacterFinishInfo per-stage records. The lists are read-only properties over
 * lists created at construction, so deserialization appends to them and they are never null.
 * Nothing here keeps the lists consistent with each other or with ActivityLastFinishStage.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructActivityCharacterInfo")]
	public class StructActivityCharacterInfo : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private int _ActivityId = default(int);
		private int _ActivityLastFinishStage = default(int);
		/// <summary>
		/// Pay and consumption amounts are 32-bit ints carried as varints, so any Int32 value
		/// round-trips. Daily and total amounts are separate fields, and no code here ties one to
		/// the other.
		/// </summary>
		private int _ActivityPay = default(int);
		private int _ActivityConsumption = default(int);
		private int _ActivityDayPay = default(int);
		private int _ActivityDayConsumption = default(int);
		private int _FinishTimes = default(int);
		private int _FinishDayTimes = default(int);
		private int _FinishLastTimes = default(int);
		/// <summary>
		/// This repeated int field is not marked packed, so each id is written with its own tag,
		/// and duplicates are kept. For example, ids 3, 3, 5 serialize as three tag-10 values and
		/// read back as a list of three.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _RecorderFinishStageIDS = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Key-value records are appended in wire order without merging by Key, so two records with
		/// the same Key both survive a round trip.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructActivityKeyValueInfo> _RecorderValue = new global::System.Collections.Generic.List<StructActivityKeyValueInfo>();
		/// <summary>
		/// Per-stage records are appended as read; entries that share an ActivityStage are not
		/// merged.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructActivityCharacterFinishInfo> _RecorderFinishStage = new global::System.Collections.Generic.List<StructActivityCharacterFinishInfo>();

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityId
		{
			get { return _ActivityId; }
			set { _ActivityId = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ActivityLastFinishStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityLastFinishStage
		{
			get { return _ActivityLastFinishStage; }
			set { _ActivityLastFinishStage = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ActivityPay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityPay
		{
			get { return _ActivityPay; }
			set { _ActivityPay = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ActivityConsumption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityConsumption
		{
			get { return _ActivityConsumption; }
			set { _ActivityConsumption = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ActivityDayPay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityDayPay
		{
			get { return _ActivityDayPay; }
			set { _ActivityDayPay = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"ActivityDayConsumption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityDayConsumption
		{
			get { return _ActivityDayConsumption; }
			set { _ActivityDayConsumption = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"FinishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FinishTimes
		{
			get { return _FinishTimes; }
			set { _FinishTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"FinishDayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FinishDayTimes
		{
			get { return _FinishDayTimes; }
			set { _FinishDayTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"FinishLastTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FinishLastTimes
		{
			get { return _FinishLastTimes; }
			set { _FinishLastTimes = value; }
		}
		
		/// <summary>
		/// The list has no setter, so deserializing into an object that already holds entries adds
		/// to them instead of replacing them. Clear the list first when reusing an instance.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(10, Name=@"RecorderFinishStageIDS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> RecorderFinishStageIDS
		{
			get { return _RecorderFinishStageIDS; }
		}
			
		[global::ProtoBuf.ProtoMemberAttribute(11, Name=@"RecorderValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructActivityKeyValueInfo> RecorderValue
		{
			get { return _RecorderValue; }
		}
			
		[global::ProtoBuf.ProtoMemberAttribute(12, Name=@"RecorderFinishStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructActivityCharacterFinishInfo> RecorderFinishStage
		{
			get { return _RecorderFinishStage; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
