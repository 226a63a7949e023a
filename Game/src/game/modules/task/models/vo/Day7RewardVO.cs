/*
 * Groups an equipment row, quality, task config row and count.
 */
using game.modules.config.models.dbvo;

namespace game.modules.task.models.vo
{
	public class Day7RewardVO
	{
		public CEquipmentVO cvo;
		public int qulity;
		public CTaskSubVO data;
		public int count;
		
		public Day7RewardVO()
		{
			
		}
	}
}
