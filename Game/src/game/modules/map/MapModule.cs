/*
 * An empty WModule subclass for the map namespace.
 */
using teltabex.mvc;

namespace game.modules.map
{
    public class MapModule : WModule
    {

    }
}
