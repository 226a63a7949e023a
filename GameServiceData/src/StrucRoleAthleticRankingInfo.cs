/*
 * Pairs an integer AthleticRanking at tag 1 with an Enemy record of type StructRoleSimpleInfo at
 * tag 2 in a protobuf-net message. Enemy is serialized as a nested length-prefixed message and
 * starts out null.
 */
using System;

namespace game.service.data{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrucRoleAthleticRankingInfo")]
	public class StrucRoleAthleticRankingInfo : global::ProtoBuf.IExtensible
	{
		
		private global::ProtoBuf.IExtension extensionObject;
		private int _AthleticRanking = default(int);
		private StructRoleSimpleInfo _Enemy = null;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"AthleticRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AthleticRanking
		{
			get { return _AthleticRanking; }
			set { _AthleticRanking = value; }
		}

		/// <summary>
		/// When Enemy is null, nothing is written for tag 2. A reader that finds no tag 2 leaves
		/// Enemy null, so callers must check for null before using it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StructRoleSimpleInfo Enemy
		{
			get { return _Enemy; }
			set { _Enemy = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
