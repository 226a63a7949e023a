/*
 * One score-ranking row: the rank, the player's info and the reward config row. MozunRankItem
 * renders a null userInfo as an empty slot.
 */
using game.modules.config.models.dbvo;
using game.service.data;

namespace game.modules.mozun.model.vo
{
	public class MozunRankVO
	{
        public int rank;

        public StructRobMoZunInfo userInfo;

        /// <summary>
        /// 配置VO
        /// </summary>
        public CMoZunRankRewardVO cvo;
	}
}
