/*
 * Pairs an item identifier with a count as a protobuf-net message, ItemID at tag 1 and ItemCount
 * at tag 2, both varint integers. A zero in either field equals the default and is not written, so
 * two zeros serialize to an empty message.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StaructResolvePetFragment")]
	public class StaructResolvePetFragment : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private int _ItemID = default(int);
		private int _ItemCount = default(int);

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ItemID
		{
			get { return _ItemID; }
			set { _ItemID = value; }
		}
		
		/// <summary>
		/// Nothing here checks that ItemCount is positive; negative values serialize and
		/// deserialize unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ItemCount
		{
			get { return _ItemCount; }
			set { _ItemCount = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
