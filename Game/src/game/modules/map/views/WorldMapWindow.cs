/*
 * Shows the world map. Every show fetches BattleModel and calls requestMapInfo. bnReturnBattle
 * opens the battle window, and bnHelp sends ShowHelpWindowCommand with 10001. dispose only clears
 * the model reference.
 */
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.mvc;

using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.loginModule.commands;

namespace game.modules.map.views
{
    public class WorldMapWindow : WExclusionaryWindow
    {
        
        private BattleModel battleModel;

        public WorldMapWindow()
            : base()
        {
        }

        public override void show(object param = null)
        {
            base.show(param);
            // The model is fetched on show rather than in Awake, so battleModel stays null until
            // the first show and is null again after dispose.
            battleModel = mvcCharge.fetchModel<BattleModel>();
            battleModel.requestMapInfo();
        }

        protected override void Start()
        {
            base.Start();

        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnReturnBattle":
                    sendCommand<OpenWindowCommand>(new WindowVO("BattleWindow", null));
                    break;
                case "bnHelp":
                    sendCommand<ShowHelpWindowCommand>(10001);
                    break;
            }
        }

        public override void dispose()
        {
            battleModel = null;

            base.dispose();
        }
    }
}
