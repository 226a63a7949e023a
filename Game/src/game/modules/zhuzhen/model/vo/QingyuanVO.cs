/*
 * Pairs a bond row with whether getPetLoves found its condition met.
 */
using game.modules.config.models.dbvo;
using game.common.vo;
using game.service.data;

namespace game.modules.zhuzhen.model.vo
{
	public class QingyuanVO
	{
		public bool isActive;

		public CLoveVO CData;

		public QingyuanVO (bool isActive, CLoveVO CData)
		{
			this.isActive = isActive;
			this.CData = CData;
		}

	}
}
