/*
 * Stores one integer Key, its integer Value and an UpdateTime integer as a protobuf-net message at
 * tags 1 to 3. Lists in StructActivityCharacterInfo and StructActivityData hold these records.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructActivityKeyValueInfo")]
	public class StructActivityKeyValueInfo : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Key 0 is also the default, so a record with Key 0 writes no key field and still reads
		/// back as 0.
		/// </summary>
		private int _Key = default(int);
		private int _Value = default(int);
		private int _UpdateTime = default(int);

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Key
		{
			get { return _Key; }
			set { _Key = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
		
		/// <summary>
		/// UpdateTime is only stored. No code here compares it or picks the newest of several
		/// records with the same Key.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"UpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int UpdateTime
		{
			get { return _UpdateTime; }
			set { _UpdateTime = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
