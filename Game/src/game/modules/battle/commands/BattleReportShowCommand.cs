/*
 * Handles a fast-fight result. A failed result only shows its localized ResultInfo. Otherwise,
 * depending on Type, it may reload the bag, retrigger the guide or refresh tower data, then
 * records the remaining FastFightTimes and opens BattleFightReportWindow. Every return path calls
 * base.execute.
 */
using System;
using teltabex.mvc;
using game.service.data;
using game.common.commands;
using game.modules.battle.views;
using game.modules.bag.model;
using game.modules.guide.model;
using teltabex.commands;
using game.modules.config.models;
using teltabex.vo;
using game.common.utils;
using game.modules.heroTower.model;
using teltabex.assistants.ui;
using uint32 = System.UInt32;
using game.modules.mainModule.model;
using uint64 = System.UInt64;
namespace game.modules.battle.commands
{
	public class BattleReportShowCommand : WCommand
	{
		public BattleReportShowCommand ()
		{
		}

		public override void execute (object param)
		{
			MsgFastFightResult vo = (MsgFastFightResult)param;
			if(vo.Result == "FALSE")
			{
				PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(vo.ResultInfo) + "[-]");
				base.execute (param);
				return;
			}
			if(vo.Type == 2)
			{
				sendCommand<ShowLoadingCommand>();
				mvcCharge.fetchModel<BagModel>().requestInitBagInfo();
			}

			// With no fights counted, the report window is not opened and FastFightTimes is left
			// unchanged. For Type 2, the guide is unblocked and retried.
			if (vo.FightCount < 1) {
				if (vo.Type == 2)
				{
					GuideModel model = mvcCharge.fetchModel<GuideModel>();
					model.notTrigger = false;
					model.tryTriggerGuide();
				}
				base.execute(param);
				return;
			}

			if(vo.Type == 3)
			{
				mvcCharge.fetchModel<HeroTowerModel>().request_MsgGetFightTowerData();
			}

			mvcCharge.fetchModel<MainModel>().roleInfo.FastFightTimes = vo.FastFightTimes;
			
			sendCommand<OpenWindowCommand> (new WindowVO ("BattleFightReportWindow", vo));
			base.execute (param);
		}
	}
}
