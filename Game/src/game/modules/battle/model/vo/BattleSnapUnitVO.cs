/*
 * Snapshot of one battle unit: name, current and maximum hp and mp, role, position, buff ids and
 * display attributes, with activeGhost starting true.
 */
using System.Collections.Generic;

namespace game.modules.battle.model.vo
{
	public class BattleSnapUnitVO
	{
		public string name;

		public ulong hp;

		public ulong maxHp;

		public int mp;

		public int maxMp;

		public int roleId;

		public int position;

		public int profession;

		public int armor;

		public int roleType;

		public List<int> buffs;

		public int horde;

		public int level;

		public int wingSkinId;

		public bool activeGhost = true;

		public BattleSnapUnitVO()
		{
		}
	}
}
