/*
 * Refreshes state after reconnecting. It updates server time and role info and asks for the bag
 * again. Unlike EnterGameCommand, it does not set the server open time or switch modules.
 */
using game.common.utils;
using game.modules.bag.model;
using game.service.data;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.commands
{
    public class ReenterGameCommand : WCommand
    {

        public ReenterGameCommand()
        {
        }

        public override void execute(object param)
        {
            StructCharacterBase stcb = (StructCharacterBase)param;
            ServerTime.setServerTime(stcb.ServerTime);
            model.MainModel mainModel = mvcCharge.fetchModel<model.MainModel>();
            mainModel.roleInfo = (StructCharacterBase)param;
            BagModel bagModel = mvcCharge.fetchModel<BagModel>();
            bagModel.requestInitBagInfo();
            base.execute(param);
		}
    }
}
