/*
 * Shows the bag-expansion panel: the current size, the size after one 10-slot expansion capped at
 * 200, and the yuanBao cost. After a confirmation dialog it sends the expansion request. show
 * fetches BagModel, draws once and binds Refresh to PackSize, so the labels redraw when the model
 * changes. dispose removes that binding. onTargetClick reads _costNum, so it depends on Refresh
 * having run first.
 */
using UnityEngine;
using teltabex;
using teltabex.mvc;
using game.modules.mainModule.commands;
using teltabex.display;
using game.common.commands;
using teltabex.assistants.ui;
using game.modules.mainModule.model;
using game.service.data;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.store.views;
using game.modules.store.model.vo;
using game.common.utils;

namespace game.modules.bag.views
{
	public class ExtBagWindow : WWindow
	{
		public UILabel txtCost;
		private BagModel mBagModel;
		public ExtBagWindow ()
		{
		}
		private int _costNum;
		public override void show (object param = null)
		{
			base.show (param);
			mBagModel = mvcCharge.fetchModel<BagModel>();
			Refresh(mBagModel.PackSize);
			mBagModel.addDataBinding(Refresh, "PackSize");
		}

		private void Refresh(object  param)
		{
			getChildComponentByName<UILabel>("txtCrtSize").text = mBagModel.PackSize.ToString();
			getChildComponentByName<UILabel>("txtNextSize").text = (mBagModel.PackSize + 10 > 200 ? 200 : mBagModel.PackSize + 10).ToString();
			// Cost grows by 20 for each ten slots above 40. PackSize 50 gives 20*(5-5+1)=20 and
			// 100 gives 120. Through integer division, 55 also gives 20.
			_costNum = 20 * (mBagModel.PackSize / 10 - 5 + 1);
			if (mBagModel.PackSize >= 200)
			{
				txtCost.text = "           " + WLanguage.getText("已达最大");
				return;
			}
			txtCost.text = _costNum + string.Empty;
		}

		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
			case "bnExt":
				if (mBagModel.PackSize >= 200)
				{
					PopUpTextManager.getInstance().add ("[FF0000]" + WLanguage.getText ("已经到达最大数量") + "[-]");
					return;
				}

				// This compares against the _costNum from the last Refresh. The server request is
				// sent only from the confirmation callback.
				if (mvcCharge.fetchModel<MainModel>().yuanBao < _costNum)
				{
					PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("元宝不足") + "[-]");
					return;
				}
				string str = WLanguage.getText("你确定要花费{0}元宝来扩充{1}个背包格子吗？", "[e5761c]" + _costNum + "[-]", "[e5761c]10[-]");
				game.modules.store.views.ExpendGoldTipWindow.SureFun fun = delegate
				{
					mBagModel.request_MsgExtendPackageData();
				};
				ExpendGoldTipWindow.ask (str, fun, ExpendGoldTipWindow.DataType.Buy_BagGrid);
				break;
			}
		}

		public override void dispose ()
		{
			base.dispose ();
			mBagModel.removeDataBinding(Refresh, "PackSize");
		}
	}
}
