/*
 * Serializes and deserializes a group of game message types with protobuf-net, as hand-written
 * members of the GameProtocols type model. Each Write checks for the exact runtime type, writes
 * every non-zero int32 property as a varint under its field number, and writes nested messages and
 * lists as length-delimited sub-items. It then appends any stored extension data. Each Read loops
 * over field headers, creates its object lazily, dispatches on the field number, and keeps unknown
 * fields as extension data. Overloads call each other for nesting: shop info into shop items into
 * item info, sync task into task info, and team fight data into its inner entries.
 */
namespace game.service.data {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    public sealed partial class GameProtocols : TypeModel {

        /// <summary>
        /// Reads a StructSellItem: field 1 into ItemId and field 2 into ItemCount. The caller may
        /// pass an existing object to merge into, or null to get a new one. For example, input
        /// holding field 1 = 5 then field 2 = 3 gives ItemId 5 and ItemCount 3. If a field number
        /// repeats, the later value overwrites the earlier one.
        /// </summary>
        private static StructSellItem Read(StructSellItem x, ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
            // stops at that boundary and does not read into the parent's bytes.
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        // The object is created only once a field arrives. NoteObject registers
                        // the new instance with the reader before any value is stored in it.
                        if (x is null) { x = new StructSellItem(); ProtoReader.NoteObject(x, source); }
                        x.ItemId = source.ReadInt32();
                        continue;
                    case 2:
                        if (x is null) { x = new StructSellItem(); ProtoReader.NoteObject(x, source); }
                        x.ItemCount = source.ReadInt32();
                        continue;
                }
                // Field numbers with no case land here. AppendExtensionData keeps the raw field on
                // the object, so the matching Write can emit it again instead of losing it.
                if (x is null) { x = new StructSellItem(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            // Input with no fields at all still yields a fresh instance, so callers never receive
            // null from this method.
            if (x is null) { x = new StructSellItem(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructShopInfo. The exact-type check makes a derived instance throw, because
        /// only the declared properties would be written and the rest would be lost silently.
        /// </summary>
        private static void Write(StructShopInfo x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructShopInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructShopInfo), x.GetType());
            }
            if (x.ShopItems != null) {
                // Each list element becomes its own field-1 entry with wire type String, which
                // means length-delimited. A null or empty ShopItems list writes nothing, and the
                // reader treats both the same way.
                foreach (StructShopItemInfo i in x.ShopItems) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can
                    // produce the length prefix. The token from each start must go to the matching
                    // end, in nesting order.
                    SubItemToken token = ProtoWriter.StartSubItem(i, dest);
                    Write(i, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data goes after the known fields, so fields kept by an earlier Read are
            // sent on again.
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructShopInfo whose only known field is the repeated shop-item message under
        /// field number 1.
        /// </summary>
        private static StructShopInfo Read(StructShopInfo x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        if (x is null) { x = new StructShopInfo(); ProtoReader.NoteObject(x, source); }
                        // When x already has a list, it is reused, so merging into an existing
                        // object appends new items after the ones it already holds.
                        System.Collections.Generic.List<StructShopItemInfo> list = x.ShopItems;
                        if (list == null) list = new System.Collections.Generic.List<StructShopItemInfo>();
                        int num2 = source.FieldNumber;
                        // The do-while reads a run of consecutive field-1 entries in one pass.
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // number. Otherwise it leaves that header for the outer loop. Three
                        // back-to-back item entries therefore take three turns of this loop and
                        // one outer turn.
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes every entry produce its own new
                            // StructShopItemInfo rather than merging into a shared one.
                            StructShopItemInfo tmp2 = Read((StructShopItemInfo)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(tmp2);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                }
                if (x is null) { x = new StructShopInfo(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructShopInfo(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructShopItemInfo: eleven int32 properties under fields 1 to 11, then the
        /// nested ItemInfo under field 12. A property equal to 0 is skipped, so on reading it stays
        /// at its default. A sent 0 and an absent field are therefore indistinguishable. Negative
        /// values are still written, and as protobuf varints they take ten bytes each.
        /// </summary>
        private static void Write(StructShopItemInfo x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructShopItemInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructShopItemInfo), x.GetType());
            }
            if (x.Id != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Id, dest);
            }
            if (x.MoneyType != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.MoneyType, dest);
            }
            if (x.Price != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Price, dest);
            }
            if (x.ItemTempletId != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.ItemTempletId, dest);
            }
            if (x.ItemQuailty != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.ItemQuailty, dest);
            }
            if (x.ItemType != 0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.ItemType, dest);
            }
            if (x.Level != 0) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Level, dest);
            }
            if (x.Counts != 0) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Counts, dest);
            }
            if (x.RemainCounts != 0) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.RemainCounts, dest);
            }
            if (x.Rebate != 0) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Rebate, dest);
            }
            if (x.IsInstance != 0) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.IsInstance, dest);
            }
            // ItemInfo is written only when set. The call to Write resolves to the SturctItemInfo
            // overload, and its bytes are wrapped in a length-delimited sub-item.
            if (x.ItemInfo != null) {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(x.ItemInfo, dest);
                Write(x.ItemInfo, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructShopItemInfo. Fields 1 to 11 are plain varints, field 12 is a nested
        /// message, and any other number goes to extension data.
        /// </summary>
        private static StructShopItemInfo Read(StructShopItemInfo x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.Id = source.ReadInt32();
                        continue;
                    case 2:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.MoneyType = source.ReadInt32();
                        continue;
                    case 3:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.Price = source.ReadInt32();
                        continue;
                    case 4:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.ItemTempletId = source.ReadInt32();
                        continue;
                    case 5:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.ItemQuailty = source.ReadInt32();
                        continue;
                    case 6:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.ItemType = source.ReadInt32();
                        continue;
                    case 7:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.Level = source.ReadInt32();
                        continue;
                    case 8:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.Counts = source.ReadInt32();
                        continue;
                    case 9:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.RemainCounts = source.ReadInt32();
                        continue;
                    case 10:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.Rebate = source.ReadInt32();
                        continue;
                    case 11:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        x.IsInstance = source.ReadInt32();
                        continue;
                    case 12:
                        if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                        // The current ItemInfo is passed in so a field-12 entry merges into the
                        // existing nested object instead of replacing it. Two field-12 entries in
                        // a row therefore combine their fields into one SturctItemInfo.
                        SturctItemInfo tmp2 = x.ItemInfo;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        SturctItemInfo tmp12 = Read(tmp2, source);
                        ProtoReader.EndSubItem(token2, source);
                        // The result is assigned only when non-null, so an existing ItemInfo is
                        // never cleared by this step.
                        if (tmp12 is object) x.ItemInfo = tmp12;
                        continue;
                }
                if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructShopItemInfo(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructSkillInfo as up to three varint fields, each omitted when zero, followed
        /// by extension data.
        /// </summary>
        private static void Write(StructSkillInfo x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructSkillInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructSkillInfo), x.GetType());
            }
            if (x.SkillId != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.SkillId, dest);
            }
            if (x.SkillpropertyId != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.SkillpropertyId, dest);
            }
            if (x.Proficiency != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Proficiency, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructSkillInfo. Fields 1 to 3 map to SkillId, SkillpropertyId and Proficiency,
        /// and unknown numbers are kept as extension data.
        /// </summary>
        private static StructSkillInfo Read(StructSkillInfo x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        if (x is null) { x = new StructSkillInfo(); ProtoReader.NoteObject(x, source); }
                        x.SkillId = source.ReadInt32();
                        continue;
                    case 2:
                        if (x is null) { x = new StructSkillInfo(); ProtoReader.NoteObject(x, source); }
                        x.SkillpropertyId = source.ReadInt32();
                        continue;
                    case 3:
                        if (x is null) { x = new StructSkillInfo(); ProtoReader.NoteObject(x, source); }
                        x.Proficiency = source.ReadInt32();
                        continue;
                }
                if (x is null) { x = new StructSkillInfo(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructSkillInfo(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructSkillProficiency: SkillId, AddProficiency, OldLevel and NewLevel under
        /// fields 1 to 4, skipping zeros. An unchanged level of 0 on either side is therefore not
        /// transmitted.
        /// </summary>
        private static void Write(StructSkillProficiency x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructSkillProficiency)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructSkillProficiency), x.GetType());
            }
            if (x.SkillId != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.SkillId, dest);
            }
            if (x.AddProficiency != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.AddProficiency, dest);
            }
            if (x.OldLevel != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.OldLevel, dest);
            }
            if (x.NewLevel != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.NewLevel, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructSkillProficiency using the same field numbers as its Write. A value that
        /// appears twice ends with the last one read.
        /// </summary>
        private static StructSkillProficiency Read(StructSkillProficiency x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        if (x is null) { x = new StructSkillProficiency(); ProtoReader.NoteObject(x, source); }
                        x.SkillId = source.ReadInt32();
                        continue;
                    case 2:
                        if (x is null) { x = new StructSkillProficiency(); ProtoReader.NoteObject(x, source); }
                        x.AddProficiency = source.ReadInt32();
                        continue;
                    case 3:
                        if (x is null) { x = new StructSkillProficiency(); ProtoReader.NoteObject(x, source); }
                        x.OldLevel = source.ReadInt32();
                        continue;
                    case 4:
                        if (x is null) { x = new StructSkillProficiency(); ProtoReader.NoteObject(x, source); }
                        x.NewLevel = source.ReadInt32();
                        continue;
                }
                if (x is null) { x = new StructSkillProficiency(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructSkillProficiency(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructSweepRewards as SkillPoint, Coin and Exp under fields 1 to 3. A reward of
        /// 0 produces no bytes for that field.
        /// </summary>
        private static void Write(StructSweepRewards x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructSweepRewards)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructSweepRewards), x.GetType());
            }
            if (x.SkillPoint != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.SkillPoint, dest);
            }
            if (x.Coin != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Coin, dest);
            }
            if (x.Exp != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Exp, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructSweepRewards. If the input carries no fields at all, every reward is left
        /// at its default in the new object.
        /// </summary>
        private static StructSweepRewards Read(StructSweepRewards x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        if (x is null) { x = new StructSweepRewards(); ProtoReader.NoteObject(x, source); }
                        x.SkillPoint = source.ReadInt32();
                        continue;
                    case 2:
                        if (x is null) { x = new StructSweepRewards(); ProtoReader.NoteObject(x, source); }
                        x.Coin = source.ReadInt32();
                        continue;
                    case 3:
                        if (x is null) { x = new StructSweepRewards(); ProtoReader.NoteObject(x, source); }
                        x.Exp = source.ReadInt32();
                        continue;
                }
                if (x is null) { x = new StructSweepRewards(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructSweepRewards(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructSyncTask. Its fields start at number 2, the nested task message, and
        /// continue with Status at 3. Field number 1 is not used by this pair of methods.
        /// </summary>
        private static void Write(StructSyncTask x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructSyncTask)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructSyncTask), x.GetType());
            }
            // The nested task is written only when non-null, through the StructTaskInfo overload,
            // wrapped in a length-delimited sub-item.
            if (x.task != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(x.task, dest);
                Write(x.task, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (x.Status != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.Status, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructSyncTask. A field 1 in the input has no case, so it is kept as extension
        /// data and written back after task and Status.
        /// </summary>
        private static StructSyncTask Read(StructSyncTask x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 2:
                        if (x is null) { x = new StructSyncTask(); ProtoReader.NoteObject(x, source); }
                        // The existing task object is handed to the nested Read so repeated
                        // field-2 entries merge into it. It is replaced only by a non-null result.
                        StructTaskInfo tmp2 = x.task;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        StructTaskInfo tmp12 = Read(tmp2, source);
                        ProtoReader.EndSubItem(token2, source);
                        if (tmp12 is object) x.task = tmp12;
                        continue;
                    case 3:
                        if (x is null) { x = new StructSyncTask(); ProtoReader.NoteObject(x, source); }
                        x.Status = source.ReadInt32();
                        continue;
                }
                if (x is null) { x = new StructSyncTask(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructSyncTask(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructTaskInfo: six int32 properties under fields 1 to 6, skipped when zero,
        /// then the AllFinishTaskRole integers under field 7.
        /// </summary>
        private static void Write(StructTaskInfo x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructTaskInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructTaskInfo), x.GetType());
            }
            if (x.TaskType != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.TaskType, dest);
            }
            if (x.TaskMainId != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.TaskMainId, dest);
            }
            if (x.TaskSubId != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.TaskSubId, dest);
            }
            if (x.TaskStatus != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.TaskStatus, dest);
            }
            if (x.CompleteValue != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.CompleteValue, dest);
            }
            if (x.AcceptTime != 0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(x.AcceptTime, dest);
            }
            // The list is written unpacked, with a separate field-7 header before every value, and
            // zeros are included. For example, [4, 0, 9] produces three header-plus-varint pairs.
            // A null list writes nothing.
            if (x.AllFinishTaskRole != null) {
                foreach (int i in x.AllFinishTaskRole) {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(i, dest);
                }
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        
        /// <summary>
        /// Reads a StructTaskInfo. Field 7 builds up a list of integers, and all other known fields
        /// are single varints.
        /// </summary>
        private static StructTaskInfo Read(StructTaskInfo x, ProtoReader source) {
            int num;
            while ((0 < (num = source.ReadFieldHeader( ))))
            {
                switch (num)
                {
                    case 1:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        x.TaskType = source.ReadInt32();
                        continue;
                    case 2:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        x.TaskMainId = source.ReadInt32();
                        continue;
                    case 3:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        x.TaskSubId = source.ReadInt32();
                        continue;
                    case 4:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        x.TaskStatus = source.ReadInt32();
                        continue;
                    case 5:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        x.CompleteValue = source.ReadInt32();
                        continue;
                    case 6:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        x.AcceptTime = source.ReadInt32();
                        continue;
                    case 7:
                        if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                        // Existing list contents are kept, so values read here are added after any
                        // already present.
                        System.Collections.Generic.List<int> list = x.AllFinishTaskRole;
                        if (list == null) list = new System.Collections.Generic.List<int>();
                        // Both encodings of a repeated int are accepted. A varint wire type means
                        // the unpacked form written by the matching Write, one value per header. A
                        // String wire type means a packed block of varints under a single header.
                        if ((source.WireType != WireType.String)) {
                            // In the unpacked form, consecutive field-7 entries are consumed in
                            // one pass. TryReadFieldHeader stops at the first header carrying a
                            // different number and leaves it for the outer loop.
                            int num2 = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        else {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // In the packed form, HasSubValue keeps returning true until the end
                            // of the length-delimited block. A block holding 4 and 9 therefore
                            // adds two values, and an empty block adds none.
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                list.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        continue;
                }
                if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
                source.AppendExtensionData(x);
            }
            if (x is null) { x = new StructTaskInfo(); ProtoReader.NoteObject(x, source); }
            return x;
        }
        
        /// <summary>
        /// Writes a StructTeamFightData as a repeated message under field 1. Each
        /// StructTeamFightData.TeamFightData element gets its own length-delimited entry. A null
        /// list is skipped, and extension data follows.
        /// </summary>
        private static void Write(StructTeamFightData x, ProtoWriter dest) {
            if (x.GetType() != typeof(StructTeamFightData)) {
                TypeModel.ThrowUnexpectedSubtype(typeof (StructTeamFightData), x.GetType());
            }
            if (x.FightDatas != null) {
                // Each element is written through the overload for the inner TeamFightData type,
                // and its bytes are bracketed by the sub-item token so the length prefix matches
                // that element's content.
                foreach (StructTeamFightData.TeamFightData i in x.FightDatas) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(i, dest);
                    Write(i, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
    }
}
