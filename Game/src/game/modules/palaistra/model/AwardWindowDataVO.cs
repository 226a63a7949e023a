namespace game.modules.palaistra.model
{
	public class AwardWindowDataVO
	{
        /// <summary>
        /// 类型
        /// </summary>
		public int type; // 0 周领奖， 1 赛季领奖

        /// <summary>
        /// 排名
        /// </summary>
        public int myRank;
	}
}
