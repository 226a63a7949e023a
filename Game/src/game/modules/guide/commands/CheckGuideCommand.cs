/*
 * Command that asks GuideModel to try showing the next guide step, then runs the base execute.
 */
namespace game.modules.guide.commands {
	using game.modules.guide.model;
	using game.modules.mainModule.model;
	using teltabex.mvc;


	public class CheckGuideCommand : WCommand {
		public override void execute(object param) {

			this.mvcCharge.fetchModel<GuideModel>().tryTriggerGuide();

			base.execute(param);
		}
	}
}
