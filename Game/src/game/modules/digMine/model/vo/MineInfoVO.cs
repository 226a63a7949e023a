/*
 * Pairs a mining template row with its server state and the open flag that SetMineInfo computes.
 */
using game.modules.config.models.dbvo;
using game.service.data;

namespace game.modules.digMine.model.vo
{
	public class MineInfoVO
	{
		public int type;//矿洞类型 1 矿物,2宝石
		public CMiningTempleteVO cdata;//基础数据
		public StructMining info;//服务器数据
		public bool isOpen;//是否开启

		public MineInfoVO ()
		{
		}
	}
}
