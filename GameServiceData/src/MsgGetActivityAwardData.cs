/*
 * Requests an activity award for a character as a protobuf-net contract of five optional integers:
 * the character, the activity, the finished stage and two additional values. Each is written only
 * when nonzero, so a request that leaves AdditionalValue1 and AdditionalValue2 at 0 carries no
 * bytes for them. As a result, the reader cannot tell an unset value from an explicit 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgGetActivityAwardData")]
    public partial class MsgGetActivityAwardData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until protobuf-net has unknown fields to store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        private int _CharacterId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CharacterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CharacterId
        {
            get { return _CharacterId; }
            set { _CharacterId = value; }
        }
        private int _ActivityId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }
        /// <summary>
        /// Example: FinishStage = 2 becomes key 0x18 followed by byte 0x02. At 0 the field is
        /// absent and reads back as 0.
        /// </summary>
        private int _FinishStage = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"FinishStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FinishStage
        {
            get { return _FinishStage; }
            set { _FinishStage = value; }
        }
        private int _AdditionalValue1 = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"AdditionalValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AdditionalValue1
        {
            get { return _AdditionalValue1; }
            set { _AdditionalValue1 = value; }
        }
        private int _AdditionalValue2 = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"AdditionalValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AdditionalValue2
        {
            get { return _AdditionalValue2; }
            set { _AdditionalValue2 = value; }
        }
        /// <summary>
        /// Hands protobuf-net the holder for fields this contract does not declare, creating it
        /// only when createIfMissing is true. This lets fields with numbers not listed here survive
        /// being read and written again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
