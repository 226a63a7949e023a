using System;

namespace game.modules.eventModule.models
{
	/// <summary>
	/// One configured opening window of a world boss.
	/// </summary>
	public class WorldBossOpenDate
	{
		public DateTime start;
		public DateTime end;

		public WorldBossOpenDate()
		{
		}
	}
}
