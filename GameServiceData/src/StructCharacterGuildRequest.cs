/*
 * Wraps a repeated list of StructUserRequestGuild entries under wire tag 1, so a character's guild
 * requests travel as one protobuf-net message.
 */
namespace game.service.data {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StructCharacterGuildRequest")]
    public class StructCharacterGuildRequest : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This read-only list is created up front, so it is never null, and deserializing adds
        /// entries to it instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StructUserRequestGuild> _GuildIdRequest = new global::System.Collections.Generic.List<StructUserRequestGuild>();

        [global::ProtoBuf.ProtoMember(1, Name = @"GuildIdRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StructUserRequestGuild> GuildIdRequest {
            get { return _GuildIdRequest; }
        }

        /// <summary>
        /// Keeps fields with tags other than 1 so they survive a round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
