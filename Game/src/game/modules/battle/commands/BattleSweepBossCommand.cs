/*
 * Asks for confirmation before a boss sweep that consumes one of item 500003 from the bag. If any
 * are held, it opens ExpendGoldTipWindow, whose callbacks build the prompt and send
 * requestSweepBoss. Otherwise, a shortage message is shown.
 */
using UnityEngine;
using teltabex.mvc;
using game.modules.battle.model;
using game.modules.store.model.vo;
using game.modules.config.models.dbvo;
using game.modules.bag.model.vo;
using game.modules.bag.model;
using teltabex.vo;
using game.modules.store.views;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using game.modules.config.models;

namespace game.modules.battle.commands
{
	public class BattleSweepBossCommand : WCommand
	{
		public BattleSweepBossCommand ()
		{
		}

		public override void execute (object param)
		{
			BagItemVO itVO = null;
			int num = mvcCharge.fetchModel<BagModel>().getItemCounts(500003, out itVO);
			if(num > 0)
			{	
				ExpendGoldTipWindow.Data d3 = new ExpendGoldTipWindow.Data();
				d3.mContentFun = delegate {
					string content = WLanguage.getText("你确定要使用[e5761c]1个{0}[-]来扫荡一次吗？", itVO.cdata.name);
					return content;
				};
				// The delegate captures param. The cast to int and the request happen only when
				// the dialog is confirmed, so param must then hold a boxed int.
				d3.mSureFunl = delegate {
					mvcCharge.fetchModel<BattleModel>().requestSweepBoss((int)param);
				};
				d3.rememberkey = ExpendGoldTipWindow.DataType.SWEEP_BOSSS;
				sendCommand<teltabex.commands.OpenWindowCommand> (new WindowVO ("ExpendGoldTipWindow",d3));
			}
			else
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("{0}不足", itVO.cdata.name) + "[-]");
			}
			base.execute (param);
		}
	}
}
