/*
 * Groups activity results and settings as a protobuf-net message. It holds two lists of
 * StructActivityResultInfo at tags 1 and 2, a list of StructActivityKeyValueInfo at tag 3, and two
 * optional integers, RewardSend and ActivityOpenTime, at tags 4 and 5. Each property is declared
 * next to its backing field, but the tag numbers, not declaration order, fix the wire layout.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructActivityData")]
	public class StructActivityData : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// ActivityResults and ActivityKeyResults share an element type but use separate tags, so a
		/// reader keeps them apart; the two lists are never combined here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructActivityResultInfo> _ActivityResults = new global::System.Collections.Generic.List<StructActivityResultInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ActivityResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructActivityResultInfo> ActivityResults
		{
			get { return _ActivityResults; }
		}
		
		/// <summary>
		/// Like the other lists here, this one is created once and has no setter, so reading
		/// appends to it and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructActivityResultInfo> _ActivityKeyResults = new global::System.Collections.Generic.List<StructActivityResultInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ActivityKeyResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructActivityResultInfo> ActivityKeyResults
		{
			get { return _ActivityKeyResults; }
		}
		
		private readonly global::System.Collections.Generic.List<StructActivityKeyValueInfo> _RecorderValue = new global::System.Collections.Generic.List<StructActivityKeyValueInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"RecorderValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructActivityKeyValueInfo> RecorderValue
		{
			get { return _RecorderValue; }
		}
		
		/// <summary>
		/// RewardSend is an int, not a bool. Any value is kept, and 0 is left out of the output as
		/// the default.
		/// </summary>
		private int _RewardSend = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RewardSend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RewardSend
		{
			get { return _RewardSend; }
			set { _RewardSend = value; }
		}
		
		/// <summary>
		/// ActivityOpenTime is a 32-bit varint with no conversion or range check here.
		/// </summary>
		private int _ActivityOpenTime = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ActivityOpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ActivityOpenTime
		{
			get { return _ActivityOpenTime; }
			set { _ActivityOpenTime = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
