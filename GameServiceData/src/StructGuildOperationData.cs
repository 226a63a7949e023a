/*
 * Carries a repeated list of operation records, each an instance of the nested StructOperation
 * contract with three optional int fields. The outer list is created once and has no setter.
 * protobuf-net therefore fills it by adding decoded items to the existing instance, and callers
 * must also change it through the list's own methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructGuildOperationData")]
    public class StructGuildOperationData : IExtensible
    {
        /// <summary>
        /// This list is never null. An empty list writes nothing, and a reader of such data gets an
        /// empty list back, not null.
        /// </summary>
        private readonly List<StructGuildOperationData.StructOperation> _Operations = new List<StructGuildOperationData.StructOperation>();
        [ProtoMember(1, Name = @"Operations", DataFormat = DataFormat.Default)]
        public List<StructGuildOperationData.StructOperation> Operations
        {
            get { return _Operations; }
        }

          /// <summary>
          /// Each instance is written as a length-delimited sub-message under tag 1 of the outer
          /// contract. Its own tags 1 to 3 are numbered separately from the outer ones.
          /// </summary>
          [Serializable, ProtoContract(Name = @"StructOperation")]
          public class StructOperation : IExtensible
          {
            private int _OperationId = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(1, IsRequired = false, Name = @"OperationId", DataFormat = DataFormat.TwosComplement)]
            public int OperationId
            {
              get { return _OperationId; }
              set { _OperationId = value; }
            }
            private int _OperatCounts = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(2, IsRequired = false, Name = @"OperatCounts", DataFormat = DataFormat.TwosComplement)]
            public int OperatCounts
            {
              get { return _OperatCounts; }
              set { _OperatCounts = value; }
            }
            private int _OperatTimes = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(3, IsRequired = false, Name = @"OperatTimes", DataFormat = DataFormat.TwosComplement)]
            public int OperatTimes
            {
              get { return _OperatTimes; }
              set { _OperatTimes = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
