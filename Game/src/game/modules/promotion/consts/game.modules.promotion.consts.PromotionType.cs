namespace game.modules.promotion.consts
{
	/// <summary>
	/// Values 1 to 14 are activity types. 1001 to 1003 are separate entry IDs, kept apart from that
	/// range. The number at the end of each name repeats its value, so both must change together.
	/// These are consts, so their values are copied into calling code at compile time. Code that
	/// uses them must be rebuilt after a value changes.
	/// </summary>
	public class PromotionType
	{
        /// <summary>
        /// 亡灵冲刺（关卡冲刺）
        /// </summary>
        public const int LevelRush1 = 1;

        /// <summary>
        /// 大陆跃迁（地图进度）
        /// </summary>
        public const int MapProgress2 = 2;

        /// <summary>
        /// 鸿运画卷（实力榜）
        /// </summary>
        public const int PowerRank3 = 3;

        /// <summary>
        /// 灵墟秘宝（VIP礼包）
        /// </summary>
        public const int VIPGift4 = 4;

        /// <summary>
        /// 时光飞轮（七日目标）
        /// </summary>
        public const int Target7Day5 = 5;

        /// <summary>
        /// 水晶水晶金币（充值好礼）
        /// </summary>
        public const int Recharge6 = 6;

        /// <summary>
        /// 至尊消费（消费排行）
        /// </summary>
        public const int Comsume7 = 7;

        /// <summary>
        /// 开服狂欢（开服狂欢）
        /// </summary>
        public const int OpenServer8 = 8;

        /// <summary>
        /// 雀仙庆典（雀仙庆典）
        /// </summary>
        public const int GhostUpUpUp9 = 9;

        /// <summary>
        /// 月度录用（月卡）
        /// </summary>
        public const int MonthCard10 = 10;

        /// <summary>
        /// 限时神雀（限时神雀）
        /// </summary>
        public const int FlashGhost11 = 11;

        /// <summary>
        /// 灵骨回收（以旧换新）
        /// </summary>
        public const int ItemChange12 = 12;

        /// <summary>
        /// 每日充值
        /// </summary>
        public const int DailyCharge13 = 13;

        /// <summary>
        /// 首冲有礼
        /// </summary>
        public const int FirstCharge14 = 14;

        /// <summary>
        /// 每日签到ID
        /// </summary>
        public const int DAILY_SIGN_IN_ID1001 = 1001;

        /// <summary>
        /// 七日签到ID
        /// </summary>
        public const int DAY7_SIGN_IN_ID1002 = 1002;

        /// <summary>
        /// 礼包兑换码ID
        /// </summary>
        public const int CD_KEY_ID1003 = 1003;
	}
}
