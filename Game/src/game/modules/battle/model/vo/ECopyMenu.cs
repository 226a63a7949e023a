using game.modules.mainModule.consts;

namespace game.modules.battle.model.vo
{
	/// <summary>
	/// Functions of the campaign map menu, with their FunctionType ids.
	/// </summary>
	public enum ECopyMenu
	{
		SweepBoss = FunctionType.SWEEP_BOSS,
	}
}
