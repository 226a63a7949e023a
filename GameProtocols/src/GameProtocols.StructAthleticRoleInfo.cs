/*
 * Converts athletic pet and role records to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, inside a partial TypeModel. Each Read loops over
 * field headers and maps each field number to one property. It creates the target object only when
 * it is first needed and passes fields it does not recognize to the object's extension data. Write
 * emits the role's nonzero and non-empty properties in ascending field-number order, so Write and
 * the role Read must keep the same numbers. Nested messages (the equipment item list and the god
 * beast) go through the Read or Write overload for their own type, each wrapped in a
 * StartSubItem/EndSubItem pair. Several property names have different field numbers in the pet
 * layout and the role layout, so bytes must always be read with the layout of the type that wrote
 * them.
 */
namespace game.service.data {
    using System;
    using System.Collections.Generic;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    
    
    public sealed partial class GameProtocols : TypeModel {
        
        /// <summary>
        /// Fills obj from the reader, or builds a new pet record if obj is null, and returns it. A
        /// caller can pass an existing instance to merge fields into it. The method reads until the
        /// reader reports no more fields, which happens at the end of the stream or at the end of
        /// the sub-item boundary an enclosing StartSubItem has set.
        /// </summary>
        private static StructAthleticPetInfo Read(StructAthleticPetInfo obj, ProtoReader reader) {
            int tag;
            // ReadFieldHeader returns the field number of the next header and returns 0 once the
            // current message or sub-item is exhausted, which ends the loop. A message with no
            // fields skips the loop entirely and reaches the final null check.
            while (((tag = reader.ReadFieldHeader()) > 0)) {
                // Every tag is tested with this same shape: a non-matching tag falls through the
                // empty block to the next test, and a matching tag handles its value and ends with
                // continue. For example, tag 3 fails the tests for 1 and 2 and is handled as
                // AttackMax, and no later test runs for it.
                if ((tag != 1)) {
                }
                else {
                    // The record is created lazily, only once a field actually arrives. NoteObject
                    // registers the new instance with the reader before its fields are set, so the
                    // reader's object tracking knows about it even while it is only partly filled.
                    // This same block is repeated in every branch because any tag may be the first
                    // one read.
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The value is decoded as a varint int32. If the same tag appears twice, the
                    // second assignment overwrites the first, so the last value in the stream
                    // wins.
                    int value = reader.ReadInt32();
                    obj.FightPower = value;
                    continue;
                }
                // Tags 2 through 17 follow the same int32 pattern as tag 1, each writing one stat
                // property of the pet record.
                if ((tag != 2)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackMin = value;
                    continue;
                }
                if ((tag != 3)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackMax = value;
                    continue;
                }
                if ((tag != 4)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackDefMin = value;
                    continue;
                }
                if ((tag != 5)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackDefMax = value;
                    continue;
                }
                if ((tag != 6)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackMin = value;
                    continue;
                }
                if ((tag != 7)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackMax = value;
                    continue;
                }
                if ((tag != 8)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackDefMin = value;
                    continue;
                }
                if ((tag != 9)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackDefMax = value;
                    continue;
                }
                if ((tag != 10)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ScAttackMin = value;
                    continue;
                }
                if ((tag != 11)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ScAttackMax = value;
                    continue;
                }
                if ((tag != 12)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // In this layout Hit is field 12, but in the role layout below it is field 17.
                    // This is one example of same-named properties having different numbers across
                    // the two types.
                    obj.Hit = value;
                    continue;
                }
                if ((tag != 13)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Dodge = value;
                    continue;
                }
                if ((tag != 14)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Cri = value;
                    continue;
                }
                if ((tag != 15)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Toughness = value;
                    continue;
                }
                if ((tag != 16)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Hp is field 16 in the pet layout and field 21 in the role layout.
                    obj.Hp = value;
                    continue;
                }
                if ((tag != 17)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Mp = value;
                    continue;
                }
                if ((tag != 18)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null result from ReadString leaves RoleName unchanged instead of
                    // overwriting it with null. An empty string is still assigned.
                    string text = reader.ReadString();
                    if ((text != null)) {
                        obj.RoleName = text;
                    }
                    continue;
                }
                if ((tag != 19)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.FightSpeed = value;
                    continue;
                }
                if ((tag != 20)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Level is field 20 here, whereas Write and the role Read use field 5 for a
                    // role's Level.
                    obj.Level = value;
                    continue;
                }
                if ((tag != 21)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // PetTemletId, field 21, exists only in the pet layout. The role layout uses
                    // field 21 for Hp.
                    obj.PetTemletId = value;
                    continue;
                }
                if ((tag != 22)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 22 is a repeated field of item sub-messages. Each element arrives as
                    // its own length-delimited entry that carries the same field number.
                    List<SturctItemInfo> list = obj.EquipmentInfo;
                    if ((list == null)) {
                        list = new List<SturctItemInfo>();
                    }
                    // The current field number is captured so the do/while below can keep reading
                    // elements only while the next header repeats that same number.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<SturctItemInfo> items = list;
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // those bytes. The returned token must go back to EndSubItem, which checks
                        // that the element was fully consumed and restores the outer limit, so the
                        // two calls must stay paired around the element read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the item Read build a fresh instance for every
                        // element, so elements never merge into one another.
                        SturctItemInfo item = Read((SturctItemInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // TryReadFieldHeader consumes the next header only when it matches
                        // fieldNumber. For example, headers 22, 22, 23 produce two items here, and
                        // then the outer loop sees tag 23. A run of 22 entries split by another
                        // field is gathered across two visits to this branch.
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((tag != 23)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Tags 23 to 25 (FightIndex, RoleID, CyLevel) finish the pet layout. Tag 23 is
                    // RoleName and tag 25 is the item list in the role layout.
                    obj.FightIndex = value;
                    continue;
                }
                if ((tag != 24)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.RoleID = value;
                    continue;
                }
                if ((tag != 25)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticPetInfo created = new StructAthleticPetInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.CyLevel = value;
                    continue;
                }
                // Reached only by tags 26 and up or by tag 0-less unknowns, meaning any number not
                // handled above. The object is still created so that the unknown field has
                // somewhere to be stored.
                if ((obj == null)) {
                    StructAthleticPetInfo created = new StructAthleticPetInfo();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // AppendExtensionData consumes the unknown field's bytes and keeps them with obj,
                // so a later write of the same object can emit them again instead of dropping
                // them.
                reader.AppendExtensionData(obj);
            }
            // This handles an empty message or an empty sub-item: no field created obj, so a
            // default-valued instance is made here. The method therefore never returns null.
            if ((obj == null)) {
                StructAthleticPetInfo created = new StructAthleticPetInfo();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Serializes a role record field by field in ascending number order. Int fields equal to
        /// 0, and null or empty strings and sub-messages, are left out entirely. Reading such a
        /// stream leaves those properties at whatever value the target object already holds.
        /// </summary>
        private static void Write(StructAthleticRoleInfo obj, ProtoWriter writer) {
            // Only the exact type is accepted. A subclass instance would carry members this field
            // list does not cover, so ThrowUnexpectedSubtype raises an error instead of writing a
            // partial record.
            if ((obj.GetType() != typeof(StructAthleticRoleInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(StructAthleticRoleInfo), obj.GetType());
            }
            // Zero is the default for these int32 fields, so it is omitted. For example, Id 0
            // writes nothing, while Id 7 writes header byte 0x08 ((1 << 3) | 0 for Variant)
            // followed by 0x07.
            int id = obj.Id;
            if ((id != 0)) {
                // WriteFieldHeader must come immediately before its value. The header encodes the
                // field number and the wire type, and the reader uses that pair to decode the
                // value that follows.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(id, writer);
            }
            int profession = obj.Profession;
            if ((profession != 0)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(profession, writer);
            }
            int sex = obj.Sex;
            if ((sex != 0)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(sex, writer);
            }
            int figure = obj.Figure;
            if ((figure != 0)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(figure, writer);
            }
            int level = obj.Level;
            if ((level != 0)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                // For example, Level 45 is written as header 0x28 ((5 << 3) | 0) and then the
                // single varint byte 0x2D. A negative level would be written as a varint ten bytes
                // long, because int32 varints sign-extend to 64 bits.
                ProtoWriter.WriteInt32(level, writer);
            }
            int fightPower = obj.FightPower;
            if ((fightPower != 0)) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightPower, writer);
            }
            int attackMin = obj.AttackMin;
            if ((attackMin != 0)) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(attackMin, writer);
            }
            int attackMax = obj.AttackMax;
            if ((attackMax != 0)) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(attackMax, writer);
            }
            int attackDefMin = obj.AttackDefMin;
            if ((attackDefMin != 0)) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(attackDefMin, writer);
            }
            int attackDefMax = obj.AttackDefMax;
            if ((attackDefMax != 0)) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(attackDefMax, writer);
            }
            int mcAttackMin = obj.McAttackMin;
            if ((mcAttackMin != 0)) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mcAttackMin, writer);
            }
            int mcAttackMax = obj.McAttackMax;
            if ((mcAttackMax != 0)) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mcAttackMax, writer);
            }
            int mcAttackDefMin = obj.McAttackDefMin;
            if ((mcAttackDefMin != 0)) {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mcAttackDefMin, writer);
            }
            int mcAttackDefMax = obj.McAttackDefMax;
            if ((mcAttackDefMax != 0)) {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mcAttackDefMax, writer);
            }
            int scAttackMin = obj.ScAttackMin;
            if ((scAttackMin != 0)) {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(scAttackMin, writer);
            }
            int scAttackMax = obj.ScAttackMax;
            if ((scAttackMax != 0)) {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(scAttackMax, writer);
            }
            int hit = obj.Hit;
            if ((hit != 0)) {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(hit, writer);
            }
            int dodge = obj.Dodge;
            if ((dodge != 0)) {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(dodge, writer);
            }
            int cri = obj.Cri;
            if ((cri != 0)) {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cri, writer);
            }
            int toughness = obj.Toughness;
            if ((toughness != 0)) {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
                ProtoWriter.WriteInt32(toughness, writer);
            }
            int hp = obj.Hp;
            if ((hp != 0)) {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                ProtoWriter.WriteInt32(hp, writer);
            }
            int mp = obj.Mp;
            if ((mp != 0)) {
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                ProtoWriter.WriteInt32(mp, writer);
            }
            // RoleName is written only when it is neither null nor "". Field 23 with the String
            // wire type gives the header (23 << 3) | 2 = 186, which is encoded as the two varint
            // bytes 0xBA 0x01, followed by the UTF-8 length and bytes.
            string roleName = obj.RoleName;
            if ((roleName != null)) {
                if ((roleName != "")) {
                    ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                    ProtoWriter.WriteString(roleName, writer);
                }
            }
            int fightSpeed = obj.FightSpeed;
            if ((fightSpeed != 0)) {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
                ProtoWriter.WriteInt32(fightSpeed, writer);
            }
            // A null list writes nothing, and so does an empty one, because its loop never runs.
            // Every element becomes a separate field-25 entry, which matches how the role Read
            // collects repeated headers.
            List<SturctItemInfo> list = obj.EquipmentInfo;
            // One token variable is shared by the list loop and the god beast write. Each use
            // completes its StartSubItem/EndSubItem pair before the next use starts, so the reuse
            // does not mix two sub-items.
            SubItemToken token;
            if ((list != null)) {
                List<SturctItemInfo>.Enumerator enumerator = list.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        SturctItemInfo current = enumerator.Current;
                        // The header uses the String wire type because each item is written as a
                        // length-delimited nested message.
                        ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                        // StartSubItem opens a length-delimited region for the element. EndSubItem
                        // then fixes the region's length prefix once the element's bytes are
                        // known, so the element Write must sit between the two calls.
                        token = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                finally {
                    // The finally block disposes the list enumerator even if writing an element
                    // throws.
                    enumerator.Dispose();
                }
            }
            int wingSkin = obj.WingSkin;
            if ((wingSkin != 0)) {
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
                ProtoWriter.WriteInt32(wingSkin, writer);
            }
            // GodBeast is a single optional sub-message under field 27. When it is null, no header
            // is emitted, and the reader then leaves its own GodBeast untouched.
            StructRoleGodBeast godBeast = obj.GodBeast;
            if ((godBeast != null)) {
                ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                token = ProtoWriter.StartSubItem(godBeast, writer);
                // This delegates to the Write overload for the god beast's own type, which writes
                // that type's fields inside the length region opened above.
                Write(godBeast, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int roleEquipSkill = obj.RoleEquipSkill;
            if ((roleEquipSkill != 0)) {
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
                ProtoWriter.WriteInt32(roleEquipSkill, writer);
            }
            // CyLevel is field 29 here, but field 25 in the pet layout.
            int cyLevel = obj.CyLevel;
            if ((cyLevel != 0)) {
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
                ProtoWriter.WriteInt32(cyLevel, writer);
            }
            // VipLevel, field 30, is the highest number in the role layout. The role Read treats
            // any field above 30 as unknown.
            int vipLevel = obj.VipLevel;
            if ((vipLevel != 0)) {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
                ProtoWriter.WriteInt32(vipLevel, writer);
            }
            // Unknown fields kept by a previous Read are written back after all known fields, so
            // data this layout does not recognize survives a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Mirrors Write for StructAthleticRoleInfo: field numbers 1 to 30 map to the same
        /// properties Write emits. It follows the same lazy-creation, last-value-wins and
        /// extension-data rules as the pet Read above.
        /// </summary>
        private static StructAthleticRoleInfo Read(StructAthleticRoleInfo obj, ProtoReader reader) {
            int tag;
            // The loop stops when the reader reports no further header inside the current message
            // or sub-item bounds.
            while (((tag = reader.ReadFieldHeader()) > 0)) {
                if ((tag != 1)) {
                }
                else {
                    // The record is created only when the first field arrives and is registered
                    // with the reader through NoteObject before any property is set.
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Id = value;
                    continue;
                }
                if ((tag != 2)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Profession = value;
                    continue;
                }
                if ((tag != 3)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Sex = value;
                    continue;
                }
                if ((tag != 4)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Figure = value;
                    continue;
                }
                if ((tag != 5)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Level is field 5 in the role layout. For example, the bytes 0x28 0x2D read
                    // here set Level to 45, matching what Write emits.
                    obj.Level = value;
                    continue;
                }
                if ((tag != 6)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // FightPower is field 6 here and field 1 in the pet layout. Reading pet bytes
                    // with this method would place the value on Id instead.
                    obj.FightPower = value;
                    continue;
                }
                if ((tag != 7)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackMin = value;
                    continue;
                }
                if ((tag != 8)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackMax = value;
                    continue;
                }
                if ((tag != 9)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackDefMin = value;
                    continue;
                }
                if ((tag != 10)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.AttackDefMax = value;
                    continue;
                }
                if ((tag != 11)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackMin = value;
                    continue;
                }
                if ((tag != 12)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackMax = value;
                    continue;
                }
                if ((tag != 13)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackDefMin = value;
                    continue;
                }
                if ((tag != 14)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.McAttackDefMax = value;
                    continue;
                }
                if ((tag != 15)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ScAttackMin = value;
                    continue;
                }
                if ((tag != 16)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ScAttackMax = value;
                    continue;
                }
                if ((tag != 17)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Hit = value;
                    continue;
                }
                if ((tag != 18)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Dodge = value;
                    continue;
                }
                if ((tag != 19)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Cri = value;
                    continue;
                }
                if ((tag != 20)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Toughness = value;
                    continue;
                }
                if ((tag != 21)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Hp = value;
                    continue;
                }
                if ((tag != 22)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.Mp = value;
                    continue;
                }
                if ((tag != 23)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // As in the pet Read, a null string result keeps the current RoleName, and an
                    // empty string is assigned as is.
                    string text = reader.ReadString();
                    if ((text != null)) {
                        obj.RoleName = text;
                    }
                    continue;
                }
                if ((tag != 24)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.FightSpeed = value;
                    continue;
                }
                if ((tag != 25)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 25 here is the repeated equipment item list, matching the per-element
                    // headers that Write emits under field 25.
                    List<SturctItemInfo> list = obj.EquipmentInfo;
                    if ((list == null)) {
                        list = new List<SturctItemInfo>();
                    }
                    // The captured number lets the do/while below read a run of consecutive
                    // field-25 entries in one pass. It stops at the first header with a different
                    // number, which the outer loop then handles.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<SturctItemInfo> items = list;
                        // Each element is read inside its own length boundary. The token must be
                        // handed back to EndSubItem before the next element starts.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null argument gives every element a new instance rather than reusing
                        // one.
                        SturctItemInfo item = Read((SturctItemInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((tag != 26)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.WingSkin = value;
                    continue;
                }
                if ((tag != 27)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current GodBeast is passed into its Read, so fields in the stream update
                    // the existing instance rather than replacing it. A second field-27 entry
                    // merges into the same object.
                    StructRoleGodBeast existing = obj.GodBeast;
                    // The sub-item boundary keeps the nested Read from consuming fields that
                    // belong to this outer role message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    StructRoleGodBeast readBeast = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    StructRoleGodBeast godBeast = readBeast;
                    // The assignment happens only when the nested Read returns an instance, so a
                    // non-null existing GodBeast is never cleared.
                    if ((godBeast != null)) {
                        obj.GodBeast = godBeast;
                    }
                    continue;
                }
                if ((tag != 28)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.RoleEquipSkill = value;
                    continue;
                }
                if ((tag != 29)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.CyLevel = value;
                    continue;
                }
                if ((tag != 30)) {
                }
                else {
                    if ((obj == null)) {
                        StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // VipLevel is field 30, the last number this layout handles.
                    obj.VipLevel = value;
                    continue;
                }
                // Any field number that matched none of the tests above lands here. The object is
                // created first so that the unknown field can be kept with it.
                if ((obj == null)) {
                    StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The unknown field's bytes are kept with obj, and Write's final
                // AppendExtensionData emits them again.
                reader.AppendExtensionData(obj);
            }
            // An empty message still yields a default instance, so callers such as list readers
            // always receive a non-null role record.
            if ((obj == null)) {
                StructAthleticRoleInfo created = new StructAthleticRoleInfo();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    }
}
