/*
 * Starts a sweep battle for a ghost drop stage by passing its map id to BattleSweepBossCommand.
 */
using game.modules.battle.commands;
using game.modules.config.models.dbvo;
using game.modules.ghost.model.vo;
using teltabex.mvc;

namespace game.modules.ghost.commands
{
	public class GhostFightBossCommand : WCommand
	{
		#region private var
		#endregion
		
		#region public var
		#endregion
		
		#region constructor function
		public GhostFightBossCommand()
		{
		}
		#endregion
		
		#region private function
		#endregion
		
		#region public function
		public override void execute( System.Object param )
		{
            // param must be a GhostDropGuanQiaVO; any other type makes the cast throw.
            GhostDropGuanQiaVO vo = (GhostDropGuanQiaVO)param;
            sendCommand<BattleSweepBossCommand>(vo.cmap.id);
            base.execute(param);
		}
		#endregion
	}
}
