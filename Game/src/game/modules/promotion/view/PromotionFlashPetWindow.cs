/*
 * Drives a draw promotion. show picks the promotion by id, or the first open one of type 11 when
 * no id is given; it fills in the end time, texts and stage 1 rewards, and registers for server
 * updates before requesting fresh activity info. _updateMainView uses the first finish record to
 * decide whether the next single draw is free, and refreshes txtVip after each server update. The
 * draw buttons check ghost capacity and yuanBao before sending a request; the callback is removed
 * in dispose, and hide reports the closed promotion through PromotionWindowClosedCommand.
 */
using teltabex.mvc;
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using teltabex.display;
using game.common.utils;
using teltabex.assistants.ui;
using game.modules.roleModule.model;
using game.modules.mainModule.model;
using game.service.data;
using teltabex.commands;
using teltabex.vo;


namespace game.modules.promotion.view
{
	public class PromotionFlashPetWindow : WWindow
	{
		public UILabel txtName;
		public UILabel txtDate;
		public UILabel txtVip;
		public UILabel txtDesc;
		public WList list;
		public UILabel txtFree;


		private int mainID;
		private PromotionModel m_promModel;
		private MainModel m_mainModel;
		private PromotionVO m_mainVO;
		private int freeTime;
		protected override void Awake()
		{
			base.Awake ();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_promModel = mvcCharge.fetchModel<PromotionModel>();
		}

		public override void show(object param = null)
		{
			base.show(param);
			// A null param falls back to the first open promotion of type 11; an int param selects
			// that mainId directly.
			if (param == null) {
				m_mainVO = m_promModel.getMainFirstItemOpenByType (11, 1);
			} else {
				m_mainVO = m_promModel.getMainItem ((int)param);
			}
			// Without a promotion the window only shows the no-data text and registers nothing.
			if (m_mainVO == null)
			{
				txtFree.text = WLanguage.getText("无数据");
				return;
			}
			mainID = m_mainVO.mainId;

			// Registered before the request so that the reply to it reaches _updateMainView.
			m_promModel.addServerDataChangeCallback(_onServerDataReceived, mainID, 0);
			m_promModel.requestActivityInfo(mainID);

			m_mainVO = m_promModel.getMainItem(mainID);
			// openType 1 shows the formatted endTime; any other type shows the long-term text.
			if (m_mainVO.openType == 1)
			{
				string formatTime = Utils.getCustomDateString(m_mainVO.endTime);
				txtDate.text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]{0}[-]", formatTime);
			}
			else
			{
				txtDate.text = WLanguage.getText("[fece6e]活动结束时间：[-][79ff16]长期有效[-]");
			}
			
			if (m_mainVO.serverData == null || m_mainVO.serverData.ActivityData.RecorderValue == null || m_mainVO.serverData.ActivityData.RecorderValue.Count == 0)
			{
				txtVip.text = "0";
			}
			else
			{
				txtVip.text = m_mainVO.serverData.ActivityData.RecorderValue[0].Value + "";
			}
			txtDesc.text = m_mainVO.cdata.description;
			txtName.text = m_mainVO.cdata.subName;
			// Stage 1 must exist, since getById returns null for an unknown subId.
			list.setDataSource(m_mainVO.getById(1).rewardList.ToArray());
			// update Free count
			_updateMainView();
		}

		private void _onServerDataReceived(int mId, int sId)
		{
			_updateMainView();
		}

		private void _updateMainView()
		{
			if (m_mainVO.serverData != null && m_mainVO.serverData.ActivityData.RecorderFinishStage != null 
			    && m_mainVO.serverData.ActivityData.RecorderFinishStage.Count > 0)
			{
				StructActivityCharacterFinishInfo info = m_mainVO.serverData.ActivityData.RecorderFinishStage[0];
				// The free draw returns 86400 after ExtractFreeLastTime, in the units of
				// ServerTime.getServerTime; for example, a last free draw at 1000 gives freeTime
				// 87400, so the draw is free from server time 87400 on and costs 188 before that.
				freeTime = info.ExtractFreeLastTime + 86400;
				int curTime = ServerTime.getServerTime();
				if (freeTime <= curTime)
				{
					txtFree.text = WLanguage.getText("本次免费");
				}
				else
				{
					txtFree.text = WLanguage.getText("{0}元宝", 188);
				}
			}
			else if (m_mainVO.serverData == null || m_mainVO.serverData.ActivityData.RecorderFinishStage == null)
			{
				txtFree.text = WLanguage.getText("无数据");
			}
			else
			{
				txtFree.text = WLanguage.getText("本次免费");
			}
			if (m_mainVO.serverData != null && m_mainVO.serverData.ActivityData.RecorderValue != null && m_mainVO.serverData.ActivityData.RecorderValue.Count >= 1) {
				txtVip.text = m_mainVO.serverData.ActivityData.RecorderValue[0].Value + "";
			} else {
				txtVip.text = "0";
			}
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
			case "bnGet1":
				_get1();
				break;
			case "bnGet10":
				_get10();
				break;
			case "bnRecharge":
				sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow"));
				break;
			case "bnRanklist":
				sendCommand<OpenWindowCommand>(new WindowVO("PromotionConsumRanklistWindow", mainID));
				break;
			}
		}

		/// <summary>
		/// Ten draws need at least 1680 yuanBao; the request adds the arguments 0 and 1 to those of
		/// the single draw.
		/// </summary>
		private void _get10()
		{
			if (mvcCharge.fetchModel<RoleModel>().isGhostsFull())
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("元神数量已满"));
				return;
			}
			if (m_mainModel.yuanBao >= 1680)
			{
				m_promModel.requestGetReward(mainID, 1, 0, 1);
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("元宝不足"), Color.red);
			}
		}

		private void _get1()
		{
			if (mvcCharge.fetchModel<RoleModel>().isGhostsFull())
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("元神数量已满"));
				return;
			}
			// A single draw is sent when the free time has been reached or the player holds at
			// least 188 yuanBao; freeTime stays 0 until _updateMainView sets it.
			if (freeTime <= ServerTime.getServerTime() || m_mainModel.yuanBao >= 188)
			{
				m_promModel.requestGetReward(mainID, 1);
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("元宝不足"), Color.red);
			}
		}

		public override void hide()
		{
			if (m_mainVO != null)
			{
				sendCommand<game.modules.promotion.commands.PromotionWindowClosedCommand>(m_mainVO.mainId);
			}
			base.hide();
		}

		public override void dispose()
		{
			// The arguments must match the registration in show, mainID and 0, for the callback to
			// be removed.
			m_promModel.removeServerDataChangeCallback(_onServerDataReceived, mainID, 0);
			base.dispose();
		}
	}
}
