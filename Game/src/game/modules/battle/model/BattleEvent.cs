namespace game.modules.battle.model
{
	/// <summary>
	/// Kinds of battle event in MsgEventsResult.EventType (BattleWindow: 1 treasure, 2 and 3
	/// blessing, 4 enemy).
	/// </summary>
	public class BattleEvent
	{
		public enum EventType
		{
			CHEST = 1,
		}
	}
}
