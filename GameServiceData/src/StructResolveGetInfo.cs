/*
 * Pairs an item template id with a count as a two-member protobuf-net contract. Both default to 0
 * and are omitted while 0, so an instance left at defaults encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"StructResolveGetInfo")]
    public partial class StructResolveGetInfo : IExtensible
    {
    	  private int _ItemTempleteId = default(int);
    	  [DefaultValue(default(int))]
    	  [ProtoMember(1, IsRequired = false, Name=@"ItemTempleteId", DataFormat = DataFormat.TwosComplement)]
    	  public int ItemTempleteId
    	  {
    	    get { return _ItemTempleteId; }
    	    set { _ItemTempleteId = value; }
    	  }
    	  /// <summary>
    	  /// A count of 0 and an absent count both decode as 0.
    	  /// </summary>
    	  private int _ItemCounts = default(int);
    	  [DefaultValue(default(int))]
    	  [ProtoMember(2, IsRequired = false, Name=@"ItemCounts", DataFormat = DataFormat.TwosComplement)]
    	  public int ItemCounts
    	  {
    	    get { return _ItemCounts; }
    	    set { _ItemCounts = value; }
    	  }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    	}
}
