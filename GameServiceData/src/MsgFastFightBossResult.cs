/*
 * Protobuf-net reply contract bundling two strings, six integer amounts and a repeated list of
 * StructLootInfo entries under tags 1 to 9. Every integer is a varint that is left out when 0, so
 * a reply with no gains may carry only the strings and any loot entries. Unknown fields are kept
 * in an extension object for round trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.service.data
{
    [Serializable, ProtoContract(Name=@"MsgFastFightBossResult")]
    public class MsgFastFightBossResult : IExtensible
    {
    
        private string _Result = "";
        [ProtoMember(1, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _ResultMsg = "";
        [ProtoMember(2, IsRequired = false, Name=@"ResultMsg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ResultMsg
        {
            get { return _ResultMsg; }
            set { _ResultMsg = value; }
        }
        private int _Exp = default(int);
/// <summary>
/// Exp is tag 3. The integer tags 3 to 8 run in declaration order, and changing any of them breaks
/// compatibility with encoded messages.
/// </summary>
[ProtoMember(3, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
public int Exp
{
    get { return _Exp; }
    set { _Exp = value; }
}
private int _Coin = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"Coin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Coin
        {
            get { return _Coin; }
            set { _Coin = value; }
        }
        private int _Gold = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"Gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Gold
        {
            get { return _Gold; }
            set { _Gold = value; }
        }
        private int _TowerCoin = default(int);
        /// <summary>
        /// TowerCoin is tag 6. As with the other amounts, its absence on the wire decodes as 0, not
        /// as a missing value.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"TowerCoin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TowerCoin
        {
            get { return _TowerCoin; }
            set { _TowerCoin = value; }
        }
        private int _SoulPoint = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"SoulPoint", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SoulPoint
        {
            get { return _SoulPoint; }
            set { _SoulPoint = value; }
        }
        private int _FightBossTimes = default(int);
        /// <summary>
        /// FightBossTimes is tag 8. The class applies no bound to it, so any int, including a
        /// negative value, is encoded as given.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"FightBossTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FightBossTimes
        {
            get { return _FightBossTimes; }
            set { _FightBossTimes = value; }
        }
        /// <summary>
        /// Read-only list for tag 9. Protobuf-net appends decoded entries to this instance, so it
        /// is never null, and an empty list writes nothing.
        /// </summary>
        private readonly List<StructLootInfo> _LootInfo = new List<StructLootInfo>();
        [ProtoMember(9, Name=@"LootInfo", DataFormat = DataFormat.Default)]
        public List<StructLootInfo> LootInfo
        {
            get { return _LootInfo; }
        }
    
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
