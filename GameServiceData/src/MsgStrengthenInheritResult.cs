/*
 * Describes the reply to an inherit operation between two items as a protobuf-net contract. It
 * holds result text and a message, plus item info for the item inherited to (tag 3) and the item
 * inherited from (tag 4). Both item fields default to null and are omitted from the wire when
 * unset, so a reader must allow either to be null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace game.service.data {
	[Serializable, ProtoContract(Name = @"MsgStrengthenInheritResult")]
	public class MsgStrengthenInheritResult : IExtensible {
		private string _Result = "";
		private string _ResultMsg = "";
		private SturctItemInfo _InheritToItem = null;
		private SturctItemInfo _InheritFromItem = null;
		
		[ProtoMember(1, IsRequired = false, Name = @"Result", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Result {
			get { return _Result; }
			set { _Result = value; }
		}

		[ProtoMember(2, IsRequired = false, Name = @"ResultMsg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string ResultMsg {
			get { return _ResultMsg; }
			set { _ResultMsg = value; }
		}

		[ProtoMember(3, IsRequired = false, Name = @"InheritToItem", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SturctItemInfo InheritToItem {
			get { return _InheritToItem; }
			set { _InheritToItem = value; }
		}

		[ProtoMember(4, IsRequired = false, Name = @"InheritFromItem", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SturctItemInfo InheritFromItem {
			get { return _InheritFromItem; }
			set { _InheritFromItem = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Hands protobuf-net the lazily created store for unrecognised fields; with
		/// createIfMissing false it may return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
