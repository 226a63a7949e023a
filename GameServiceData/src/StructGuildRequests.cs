/*
 * Wraps a list of StructGuildRequestInfo entries as one message. The getter-only list is filled in
 * place on read, and it sits on wire tag 10 rather than 1, which peers must match.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name = @"StructGuildRequests")]
    public class StructGuildRequests : IExtensible
    {
        private readonly List<StructGuildRequestInfo> _RequestInfo = new List<StructGuildRequestInfo>();
        [ProtoMember(10, Name = @"RequestInfo", DataFormat = DataFormat.Default)]
        public List<StructGuildRequestInfo> RequestInfo
        {
            get { return _RequestInfo; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
