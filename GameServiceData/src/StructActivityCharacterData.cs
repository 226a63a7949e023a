/*
 * Wraps a list of StructActivityCharacterInfo records as repeated field 1 of a protobuf-net
 * message.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StructActivityCharacterData")]
	public class StructActivityCharacterData : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is created once and has no setter, so protobuf-net adds items to it in place
		/// when reading and the property is never null. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StructActivityCharacterInfo> _Activitys = new global::System.Collections.Generic.List<StructActivityCharacterInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"Activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StructActivityCharacterInfo> Activitys
		{
			get { return _Activitys; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
