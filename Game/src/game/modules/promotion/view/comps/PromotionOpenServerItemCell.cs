/*
 * A row in the open-server fund list, built on PromotionBaseItem, which supplies itemVO, m_model
 * and the checking and server-data hooks. Each update fills the name and target texts, then the
 * status and the first reward. Both hooks re-run only the status. The get button sends a reward
 * request only once stage 1 is among the main promotion's recorded finished stages.
 */
using System;
using teltabex.display;
using teltabex.assistants.ui.comps;
using UnityEngine;
using game.modules.promotion.model.vo;
using game.modules.promotion.model;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.common.components;
using game.common;
using game.service;
using game.modules.mainModule.model;
using teltabex.mvc;


namespace game.modules.promotion.view.comps{
	public class PromotionOpenServerItemCell : PromotionBaseItem
	{
		public UILabel itemName;
		public UILabel txtTarget;
		public UILabel txtStatus;
		public DisplayObject spGet;
		public PromotionSubSubItemCell rewardItemcell;
		
		public PromotionOpenServerItemCell (){
			
		}
		protected override void _updateUI(object objParam){
			base._updateUI(objParam);
			itemName.text = itemVO.cdata.subName;
			txtTarget.text = itemVO.cdata.description;
			_updateCondition();
			_updateReward ();
		}
		protected override void _doChecking(){
			base ._doChecking ();
			_updateCondition ();
		}
		protected override void _onServerDataChange(int mId,int sId){
			base ._onServerDataChange (mId,sId);
			_updateCondition();
		}
		private void _updateCondition() {
			PromotionSubVO vo = itemVO;
			// Claimed wins first, e.g. FinishTimes 1 with totalUseTimes 1. Next comes claimable,
			// shown by spGet when isCompete is set. Otherwise the row reads not reached.
			if(vo.serverData != null &&vo.serverData.FinishTimes >= vo.cdata.totalUseTimes ){
				txtStatus.gameObject.SetActive(true);
				txtStatus.text = "[79ff16]" + WLanguage.getText("已领取") + "[-]";
				spGet.visible = false;
			}
			else if(vo.isCompete){
				txtStatus.gameObject.SetActive(false);
				spGet.visible = true;
			}
			else{
				// spGet keeps its earlier visibility in this branch.
				txtStatus.gameObject.SetActive(true);
				txtStatus.text = "[ff7d26]" + WLanguage.getText("未达成") + "[-]";
			}
		}
		private void _updateReward(){
			// Only the first entry of rewardList is shown, so the list must hold at least one
			// reward.
			rewardItemcell.data = itemVO.rewardList[0];
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			if(objTarget.name == "bnGet"){
				PromotionVO pvo = mvcCharge.fetchModel<PromotionModel>().getMainItem(itemVO.mainId);
				// IndexOf(1) < 0 means stage id 1 is absent from the recorded list, so the request
				// is not sent.
				if (pvo.serverData.ActivityData.RecorderFinishStageIDS.IndexOf(1) < 0) {
					PopUpTextManager.getInstance().add("[FF0000]无法领取，请先购买开服基金[-]");
					return;
				}
				m_model.requestGetReward(itemVO.mainId,itemVO.subId,0,0);
			}
		}
	}
}
