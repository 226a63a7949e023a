namespace game.modules.mainModule.consts
{
    /// <summary>
    /// Numeric feature ids passed to checks such as checkFunctionIsOpen; each must match the id
    /// used by the server and config data.
    /// </summary>
    public class FunctionType
    {
        /// <summary>
        /// 主线副本
        /// </summary>
        public const int ZHUXIAN_FUBEN = 1;
        /// <summary>
        /// 主线任务
        /// </summary>
        public const int ZHUXIAN_TASK = 2;
        /// <summary>
        /// 扩充背包
        /// </summary>
        public const int EXTEND_BAG = 3;
        /// <summary>
        /// 基础活动
        /// </summary>
        public const int BASIC_HUODONG = 4;
        /// <summary>
        /// 穿戴装备
        /// </summary>
        public const int WEAR_EQUIP = 5;
        /// <summary>
        /// 铸造装备
        /// </summary>
        public const int CAST = 6;
        /// <summary>
        /// 强化装备
        /// </summary>
        public const int EQUIP_STRENGTH = 7;
        /// <summary>
        /// 装备铸魂
        /// </summary>
        public const int EQUIP_ZHUFU = 8;
        /// <summary>
        /// 角色技能
        /// </summary>
        public const int ROLE_SKILL = 9;
        /// <summary>
        /// 仙魂商店
        /// </summary>
        public const int MAIN_STORE = 10;
        /// <summary>
        /// 购买体力金币
        /// </summary>
        public const int BUY_COIN = 12;
        /// <summary>
        /// 仙魂系统
        /// </summary>
        public const int GHOST = 13;
        /// <summary>
        /// 竞技场
        /// </summary>
        public const int JINGJICHANG = 14;
        /// <summary>
        /// 神龙系统
        /// </summary>
        public const int GODMONSTER = 15;
        /// <summary>
        /// 商会系统
        /// </summary>
        public const int SOCIATY = 16;
        /// <summary>
        /// 诛仙之战
        /// </summary>
        public const int WORLDBOSS = 17;
        /// <summary>
        /// 角色幻化
        /// </summary>
        public const int ROLE_WING = 18;
        /// <summary>
        /// 仙魂 藏宝
        /// </summary>
        public const int GHOST_CY = 19;
        /// <summary>
        /// 仙魂 分解
        /// </summary>
        public const int GHOST_DECOMP = 20;
        /// <summary>
        /// 仙魂 商店
        /// </summary>
        public const int GHOST_SHOP = 21;
        /// <summary>
        /// 英雄塔
        /// </summary>
        public const int HERO_TOWER = 22;
        /// <summary>
        /// 飞龙战场
        /// </summary>
        public const int DRAGON_BATTLE = 23;
        /// <summary>
        /// 仙魂 获取
        /// </summary>
        public const int GET_GHOST = 24;
        /// <summary>
        /// 挖矿
        /// </summary>
        public const int DIG_MINE = 25;
        /// <summary>
        /// 装备抢魂
        /// </summary>
        public const int QIANG_HUN = 26;
        /// <summary>
        /// 仙魂 洗练
        /// </summary>
        public const int SHEN_HUN = 27;
        /// <summary>
        /// 扫荡Boss
        /// </summary>
        public const int SWEEP_BOSS = 28;

        /// <summary>
        /// CHAT, MOZUN and ZHUZHEN are static fields, not constants, so they cannot appear in
        /// switch case labels and can be reassigned while the game runs.
        /// </summary>
        public static int CHAT = 35;
        public const int COMMENT = 34;
        public static int MOZUN = 36;
        public static int ZHUZHEN = 37;

        /// <summary>
        /// The ids from 29 to 33 are listed after 34 to 37; the order of the declarations does not
        /// change their values.
        /// </summary>
        public const int CHARGE = 29;
        public const int EXP_MINE = 30;
        public const int DAILY_TASK = 31;
        public const int FAST_FIGHT = 32;
        public const int QIJINGHUANLU = 33;
   }
}
