using teltabex;
using game.modules.config;

namespace game
{
	/// <summary>
	/// The game's start component on the UIRoot: once the layers are up, the config module runs
	/// platform init, the config load and then the login module.
	/// </summary>
	public class GameMain : WMain
	{
		protected override void _initStatics ()
		{
			base._initStatics ();
			mvcCharge.fetchModule<ConfigModule> ().startUp ();
		}
	}
}
