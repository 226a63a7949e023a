/*
 * Moves the game from login to the main module. It sets server time and server open time from the
 * character data and fills MainModel with the login data and role info. It starts the guide from
 * HelpId, disposes LoginModule, then starts MainModule. MainModel is filled before startUp, so
 * views opened then can read the role.
 */
using game.common.utils;
using game.modules.guide.model;
using game.modules.loginModule;
using game.modules.platform.model;
using game.service.data;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.commands
{
    public class EnterGameCommand : WCommand
    {

        public EnterGameCommand()
        {
        }

        public override void execute(object param)
        {
            // The param must be a StructCharacterBase, or this cast throws.
            StructCharacterBase stcb = (StructCharacterBase)param;
            ServerTime.setServerTime(stcb.ServerTime);
            ServerTime.setServerOpenTime(stcb.ServerOpenTime);
            model.MainModel mainModel = mvcCharge.fetchModel<model.MainModel>();
            mainModel.webLoginData = mvcCharge.fetchModel<PlatformModel>().webLoginData;
            mainModel.roleInfo = (StructCharacterBase)param;
            GuideModel gm = mvcCharge.fetchModel<GuideModel>();
            gm.initGuide(stcb.HelpId);
            mvcCharge.fetchModule<LoginModule>().dispose();
            MainModule mainModule = mvcCharge.fetchModule<MainModule>();
            mainModule.startUp();
            model.ReloginModel reLoginModel = mvcCharge.fetchModel<model.ReloginModel>();
            base.execute(param);
		}
    }
}
