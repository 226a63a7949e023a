namespace game.modules.mozun.model
{
	/// <summary>
	/// MsgMoZunOperateData.OperateCode: 1 state, 2 buy, 3 refresh, 4 progress reward (the reward id
	/// as sub code), 5 seckill of the five-star demon lord.
	/// </summary>
	public enum MoZunOperate
	{
		OpMoZunProgress = 4,
		OpMoZun5StarsSeckill = 5,
	}
}
