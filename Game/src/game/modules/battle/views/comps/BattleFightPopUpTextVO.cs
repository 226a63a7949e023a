using UnityEngine;

namespace game.modules.battle.views.comps
{
	/// <summary>
	/// One floating number over a unit: where it starts, how it moves and fades, its text and
	/// colours. Type 0 is plain damage, 1 to 13 buff show types, 98 a dodge and 99 a crit.
	/// </summary>
	public class BattleFightPopUpTextVO
	{
		// A field, not a property: BattleFightPopUpText shifts selfPosition.x in place.
		public Vector3 selfPosition;
		public Vector2 posOffset;
		public float posDuration;
		public float alphaDuration;
		public float alphaDelay;
		public bool isCrit;
		public int type;
		public string Value;
		public bool applyGradient;
		public Color gradientTop;
		public Color gradientBottom;

		public BattleFightPopUpTextVO()
		{
		}
	}
}
