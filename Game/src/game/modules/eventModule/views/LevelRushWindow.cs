/*
 * Shows one ranking promotion: a title sprite chosen by the activity's mainType, the end-time
 * line, a ten-row ranking list and a standalone row for ranking 11. show registers _onInfoRefresh
 * with PromotionModel for the main id and requests fresh data; each update rebuilds the rows from
 * the PromotionVO. dispose removes the callback with the same key.
 */
using System;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.eventModule.views.comps;
using game.modules.promotion.commands;
using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.eventModule.views
{
    public class LevelRushWindow : WWindow
    {
		#region private var
		PromotionModel m_promotionModel;
		public WDynamicList list;
        public UISprite spTitle;
        public UILabel txtTimes;
        public DisplayObject txtEmpty;
        public LevelRushItemCell item;
        int m_nMainId;
        PromotionVO m_pvo;
        #endregion
		
		#region public var
		#endregion
		
		#region constructor function
		public LevelRushWindow()
		{
		}
        #endregion

        #region private function
        protected override void _addToDisplay()
		{
            TopLayer.Instance.add(this);
        }

		protected override void Awake() 
		{
			base.Awake();
            m_promotionModel = mvcCharge.fetchModel<PromotionModel>();
            list.setArrangeMethod(-150,true);
        }

        public override void hide()
        {
            // m_pvo is set only by show, so a window hidden before show sends no close command.
            if (m_pvo != null)
            {
                sendCommand<PromotionWindowClosedCommand>(m_pvo.mainId);
            }
            base.hide();
        }

        public override void dispose()
        {
            // Uses the same (m_nMainId, 0) pair as the registration in show, so the matching
            // callback is removed.
            m_promotionModel.removeServerDataChangeCallback(_onInfoRefresh, m_nMainId, 0);
            base.dispose();
        }

        void _onInfoRefresh(int mId, int sId)
        {
            // Rows for rankings 1 to 10. Each row takes its reward config from getById(ranking)
            // and the server entry whose Ranking matches. When nobody holds that place, data stays
            // null and the cell shows an empty slot.
            LeverRushDataVO[] arr=new LeverRushDataVO[10];
            LeverRushDataVO data;
            for (int i = 0; i < 10;i++ )
            {
                data = new LeverRushDataVO();
                  data.ranking = i + 1;
                data.subVO = m_pvo.getById(data.ranking);
                foreach (StructRinkingInfo info in m_pvo.serverData.NormalTenRankingInfo)
                {
                    if(info.Ranking==data.ranking)
                    {
                        data.data = info;
                        break;
                    }
                }
                arr[i] = data;
            }
            list.setDataSource(arr);
            // Ranking 11 is not a list row: the item cell treats it as the condition-reward line
            // and shows the target instead of a player.
            data = new LeverRushDataVO();
            data.ranking = 11;
            data.subVO =m_pvo.getById(11);
            item.data = data;
            item.forceUpdateUI();
        }

        public override void show(System.Object param = null)
        {
            base.show(param);
            // param must be a boxed int main id; the cast throws otherwise.
            m_nMainId = (int)param;
            m_pvo = m_promotionModel.getMainItem(m_nMainId);
            // mainType 1, 2 and 3 pick title sprites; any other value keeps the sprite already
            // set.
            switch(m_pvo.cdata.mainType)
            {
                case 1:
                    spTitle.spriteName = "DengJiChongCi";
                    break;
                case 2:
                    spTitle.spriteName = "FuBenJinDu";
                    break;
                case 3:
                    spTitle.spriteName = "ZhanLiPaiXing";
                    break;
            }
            // Registering before the request lets the reply's data change reach _onInfoRefresh.
            m_promotionModel.addServerDataChangeCallback(_onInfoRefresh, m_nMainId, 0);
            m_promotionModel.requestActivityInfo(m_nMainId);
            string str = string.Empty;
            DateTime end = m_pvo.endTime;
            int endTimeStamp = Utils.getTimeStamp(end);
            // Time left until the end stamp by server time. Example: end stamp 1000, server time
            // 1200 gives -200, so the ended text is shown; otherwise the formatted end date is
            // filled in.
            int left = endTimeStamp - ServerTime.getServerTime();
            if (left <= 0)
            {
                str = WLanguage.getText("活动已结束\n奖励在活动结束后通过邮件发送");
            }
            else
            {
                string startStr = Utils.getCustomDateString(m_pvo.endTime);
                str = WLanguage.getText("活动结束时间：[1c8ee5]{0}[-]\n奖励在活动结束后通过邮件发送", startStr);
            }
            txtTimes.text = str;
        }
        #endregion
    }
}
