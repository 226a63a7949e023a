/*
 * Handles a finished ghost exchange. If GhostExchangeWindow is open, it informs the window and
 * opens GhostRecruitResultWindow with a one-entry result built from the pet template; otherwise
 * only the base execute runs.
 */
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model.vo;
using game.modules.ghost.views;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.ghost.commands
{
	public class GhostExchangeResultCommand : WCommand
	{
		#region private var
		#endregion
		
		#region public var
		#endregion
		
		#region constructor function
		public GhostExchangeResultCommand()
		{
		}
		#endregion
		
		#region private function
		#endregion
		
		#region public function
		public override void execute( System.Object param )
		{
            if (mvcCharge.hasView("GhostExchangeWindow"))
            {
                GhostRecruitResultVO[] data = new GhostRecruitResultVO[1];
                GhostExchangeWindow win = (GhostExchangeWindow)mvcCharge.fetchView("GhostExchangeWindow");
                // param must be a boxed int ghost id, used both for the window and for the
                // template lookup.
                int ghostID = (int)param;
                win.onGhostExchanged(ghostID);
                CPetTemplateVO vo = mvcCharge.fetchModel<CPetTemplateDBModel>().getCPetTemplateVO(ghostID);
                GhostRecruitResultVO result = new GhostRecruitResultVO();
                result.name = vo.name;
                // The result entry is filled from CPetTemplateVO, with type fixed at 1.
                result.type = 1;
                result.avatarSprite = vo.avatar;
                result.avatarAtlas = vo.pkg;
                result.quality = vo.quality;
                result.prof = vo.profession;
                data[0] = result;
                sendCommand<OpenWindowCommand>(new WindowVO("GhostRecruitResultWindow", data));
            }
            // Runs whether or not the window was open.
            base.execute(param);
		}
		#endregion
	}
}
