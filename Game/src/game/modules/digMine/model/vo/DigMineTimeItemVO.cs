namespace game.modules.digMine.model.vo
{
	/// <summary>
	/// Holds one row of mine timing and cost data for display.
	/// </summary>
	public class DigMineTimeItemVO
	{
		public int duration;//耗时
		public string name;//名称
		public int id;//矿洞编号
		public int counts;//清除花费
		public MineInfoVO info;
		public int timeType;//1/2/3;类型
		public int type;//1矿物；2宝石
		public int bombID;//爆炸矿洞ID
		public DigMineTimeItemVO ()
		{
		}
	}
}
