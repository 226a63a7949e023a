namespace game.modules.ghost.model.vo
{
	/// <summary>
	/// One card of the recruit-result window. Type 1 is a spirit (name only); any other type is an
	/// item shown with its counts.
	/// </summary>
	public class GhostRecruitResultVO
	{
		public int type;
		public string name;
		public int counts;
		public int quality;
		public int prof;
		public string avatarAtlas;
		public string avatarSprite;

		public GhostRecruitResultVO()
		{
		}
	}
}
