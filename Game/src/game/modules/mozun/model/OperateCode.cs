namespace game.modules.mozun.model
{
	/// <summary>
	/// Socket commands of the demon lord; SocketCommands does not list them.
	/// </summary>
	public enum OperateCode
	{
		/// <summary>
		/// MsgMoZunOperateData / MsgMoZunOperateResult, the operation chosen by MoZunOperate.
		/// </summary>
		OperateMozun = 7300,
		/// <summary>
		/// MsgRobMoZunOperateData / MsgRobMoZunOperateResult.
		/// </summary>
		Rob = 7301,
		/// <summary>
		/// MsgGetMoZunRanking56Data / MsgGetMoZunRanking56Result.
		/// </summary>
		OperateMozun56Ranking = 7302,
	}
}
