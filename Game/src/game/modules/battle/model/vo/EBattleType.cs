namespace game.modules.battle.model.vo
{
	/// <summary>
	/// Battle kinds as an enum, with the values of BattleType.
	/// </summary>
	public enum EBattleType
	{
		/// <summary>
		/// Arena duel.
		/// </summary>
		LEITAI = BattleType.ARENA,
	}
}
