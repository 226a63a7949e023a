/*
 * Request with a CharacterId and a RefreshType whose default is 1, not 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
	[Serializable, ProtoContract(Name=@"MsgRefreshBeastFamData")]
	public class MsgRefreshBeastFamData : IExtensible
	{
		private int _CharacterId = default(int);
		[ProtoMember(1, IsRequired = false, Name=@"CharacterId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
		public int CharacterId
		{
			get { return _CharacterId; }
			set { _CharacterId = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue(1) must agree. A value of 1 is left off the wire and an
		/// absent field decodes as 1, while 0 or 2 are written. Changing only one of the two would
		/// turn an omitted 1 into another value.
		/// </summary>
		private int _RefreshType = 1;
		[ProtoMember(2, IsRequired = false, Name=@"RefreshType", DataFormat = DataFormat.TwosComplement), DefaultValue(1)]
		public int RefreshType
		{
			get { return _RefreshType; }
			set { _RefreshType = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
