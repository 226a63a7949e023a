/*
 * Sends the first data requests once the main view exists: bag, mail, tasks, recharge, market and
 * lottery. Dragon city and god-monster data are requested only when their function ids pass
 * checkFunctionIsOpen. It also starts BattleControl and pauses it until guide step 1 is finished.
 */
using game.common.utils;
using game.modules.bag.model;
using game.modules.battle.views.scripts;
using game.modules.blackMarket.model;
using game.modules.chat.models;
using game.modules.dragonCity.models;
using game.modules.godMonster.model;
using game.modules.guide.model;
using game.modules.lotteryModel.model;
using game.modules.mail.model;
using game.modules.mainModule.model;
using game.modules.promotion.model;
using game.modules.task.models;
using UnityEngine;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.commands
{
	/// <summary>
	/// 进入主场景后的一些信息初始化请求
	/// </summary>
    public class MainViewCreatedCommand : WCommand
    {

        public MainViewCreatedCommand()
        {
        }

        public override void execute(object param)
        {
            MainModel mainModel = mvcCharge.fetchModel<MainModel>();
            BagModel bagModel = mvcCharge.fetchModel<BagModel>();
            bagModel.requestInitBagInfo();
            //跟踪邮件信息
            MailModel mailModel = mvcCharge.fetchModel<MailModel>();
            mailModel.request_MsgGetMailInfoData();
            TaskModel tm = mvcCharge.fetchModel<TaskModel>();
            tm.requestTaskData();
            // A return of 0 counts as open here. Ids 23 and 15 match FunctionType.DRAGON_BATTLE
            // and GODMONSTER.
            if (mainModel.checkFunctionIsOpen(23) == 0)
            {
                DragonCityModel dcm = mvcCharge.fetchModel<DragonCityModel>();
                dcm.requestTeamFightInfo();
            }
            if (mainModel.checkFunctionIsOpen(15) == 0)
            {
                GodMonsterModel gmm = mvcCharge.fetchModel<GodMonsterModel>();
                gmm.requestBeastFam();
			}
            BattleControl bc = BattleControl.Instance;
            // The battle is started before the pause is set, so a new player's battle is created
            // but held until guide step 1 completes.
            bc.start();
            GuideModel gm = mvcCharge.fetchModel<GuideModel>(); 
            if (!gm.isGuideFinished(1))
            {
                bc.pause = true;
            }
            ChatModel chatModel = mvcCharge.fetchModel<ChatModel>();
            PromotionModel proModel = mvcCharge.fetchModel<PromotionModel>();
            mainModel.requestGetRechargeInfo();
            BlackMarketModel markModel = mvcCharge.fetchModel<BlackMarketModel>();
            markModel.requestMarketData();
            LotteryDrawModel drawModel = mvcCharge.fetchModel<LotteryDrawModel>();
            drawModel.requestLotteryData();
            base.execute(param);
        }

    }
}
