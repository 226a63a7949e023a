/*
 * Shows the first-charge promotion: show looks up the first open promotion of type 14 through
 * PromotionModel, lists the rewards of its lowest-subId stage and uses firstChargeState to pick
 * which button is visible. A click on the claim button sends a reward request for that stage, and
 * a click on the charge button opens TopUpWindow; both then hide the window.
 */
using teltabex.mvc;
using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using game.service.data;
using teltabex.display;
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.common.utils;
using teltabex.assistants.ui;
using game.modules.roleModule.model;
using teltabex.vo;
using teltabex.commands;
using teltabex.components;


namespace game.modules.mainModule
{
	/// <summary>
	/// 首次充值
	/// </summary>
	public class PromotionFirstChargeWindow : WWindow
	{
		public WList listRewards;
		public WButton bnGet;
		public WButton bnCharge;
		public UILabel txtDesc;


		private PromotionModel m_promotionModel;
		private PromotionVO m_pvo;
		private PromotionSubVO m_pSubVO;


		public override void show(object param = null)
		{
			base.show(param);
			m_promotionModel = mvcCharge.fetchModel<PromotionModel>();
			m_pvo = m_promotionModel.getMainFirstItemOpenByType(14, -1);
			if(m_pvo == null)
			{
				return;
			}
			// getAll sorts by ascending subId, so index 0 is the stage with the smallest subId.
			m_pSubVO = m_pvo.getAll()[0];
			listRewards.setDataSource(m_pSubVO.rewardList.ToArray());
			txtDesc.text = m_pSubVO.cdata.subName;
			// Only state 0 shows the charge button and only state 1 shows the claim button; any
			// other value hides both.
			bnCharge.visible = m_promotionModel.firstChargeState == 0;
			bnGet.visible = m_promotionModel.firstChargeState == 1;
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
			case "bnGet":
				m_promotionModel.requestGetReward(m_pvo.mainId, m_pSubVO.subId, 0);
				hide();
				break;
			case "bnCharge":
				sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow"));
				hide();
				break;
			}
		}

		public override void dispose()
		{
			m_promotionModel = null;
			base.dispose();
		}
	}
}
