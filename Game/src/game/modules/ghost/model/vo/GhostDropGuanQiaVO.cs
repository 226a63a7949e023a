using game.modules.config.models.dbvo;

namespace game.modules.ghost.model.vo
{
	/// <summary>
	/// A stage whose boss drops a spirit, and whether the player has passed it (only then can the
	/// boss be swept).
	/// </summary>
	public class GhostDropGuanQiaVO
	{
		public CMapVO cmap;
		public bool passed;

		public GhostDropGuanQiaVO()
		{
		}
	}
}
