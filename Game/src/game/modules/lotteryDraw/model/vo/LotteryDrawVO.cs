/*
 * Pairs one reward entry from the lottery reward list with its item config row and exposes the
 * entry's id.
 */
using game.modules.config.models.dbvo;
using teltabex.vo;
using game.service.data;

namespace game.modules.lotteryDraw.model.vo
{
	public class LotteryDrawVO
	{
		public CEquipmentVO cdata;
		public StructLotteryRewardItem info;
		public int index;

		public LotteryDrawVO()
		{
		}

		public int id
		{
			get { return info.Id; }
		}
	}
}
