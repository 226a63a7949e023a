/*
 * Drives the arena main window. Start fetches the main and arena models, caches the player panel
 * widgets and the opponent list, binds two model properties to label updates and requests fresh
 * arena info. The arena info result comes in through Refresh, which fills the player panel and
 * hands the sorted opponents to the list. Clicks route through onTargetClick to open other
 * windows, re-request data or start the buy-attempts flow. That flow checks purchases left and
 * currency, then opens a confirmation window whose text and confirm callbacks lead back into this
 * class. dispose removes the two bindings added in Start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using teltabex.mvc;
using teltabex.display;
using teltabex.commands;
using teltabex.vo;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using game.modules.loginModule.commands;
using game.common.utils;
using game.modules.mainModule.model;
using game.modules.palaistra.model;
using game.service.data;
using game.modules.store.model;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.store.views;

namespace game.modules.palaistra.views
{
    public class PalaistraWindow : WExclusionaryWindow
    {
        /// <summary>
        /// Opponent list; its arrangement is set once in Start and its rows are replaced by the
        /// sorted enemy array each time Refresh gets a result.
        /// </summary>
        WDynamicList mAIList;

        /// <summary>
        /// Groups the icon and label handles of the player's own panel; every handle is looked up
        /// once in Start from a child path under "Player/" and then written through the mPlayer
        /// field.
        /// </summary>
        struct Player
        {
            public UISprite mIcon;
            public UILabel mPaiming;
            public UILabel mZhanli;
            public UILabel mName;
            public UILabel mRongyu;
            public UILabel mTiaoZhanShu;
            public UILabel mJiangli;
        }
        Player mPlayer;

        MainModel mMainModel;
        PalaistraModel mPalaistraModel;

        public UILabel mAwardTip;

        /// <summary>
        /// 我的排名
        /// </summary>
        int mRank;

        /// <summary>
        /// Price text for the next purchase. _buyTimes computes it and GetContent reads it again
        /// when the confirmation window builds its text, so _buyTimes must run before the window
        /// asks for content.
        /// </summary>
        string m_buyTimeCost;

        /// <summary>
        /// Server time of the last request that passed the throttle in _doRequestRefresh; it starts
        /// at 0, so the first request goes through as long as server time is at least 2.
        /// </summary>
        int m_nLastRefreshTime;

        protected override void Start()
        {
            base.Start();
            mMainModel = mvcCharge.fetchModel<MainModel>();
            mPalaistraModel = mvcCharge.fetchModel<PalaistraModel>();

            mPlayer = new Player();
            mPlayer.mIcon = getChildComponentByName<UISprite>("Player/Icon");
            mPlayer.mPaiming = getChildComponentByName<UILabel>("Player/paiming");
            mPlayer.mZhanli = getChildComponentByName<UILabel>("Player/zhandouli");
            mPlayer.mName = getChildComponentByName<UILabel>("Player/name");
            mPlayer.mRongyu = getChildComponentByName<UILabel>("Player/rongyuzhi");
            mPlayer.mTiaoZhanShu = getChildComponentByName<UILabel>("Player/tiaozhancishu");
            mPlayer.mJiangli = getChildComponentByName<UILabel>("Player/jiangli");

            mAIList = getChildComponentByName<WDynamicList>("AIList");
            mAIList.setArrangeMethod(-180, true);

            // These bindings keep the honour and attempts labels in step with later model changes;
            // dispose removes them, so the handler and key pairs there must match these.
            mPalaistraModel.addDataBinding(SetJingjidian,"AthleticPoint");
            mPalaistraModel.addDataBinding(_refreshTimes, "surplusTimes");

            // The initial request also sets the throttle stamp, so a manual refresh clicked within
            // two time units of opening the window is rejected.
            _doRequestRefresh();

            //获得活动配置表
            CWorldEventsDBModel dbWorldEventModel = mvcCharge.fetchModel<CWorldEventsDBModel>();
            // Scans every event config entry, and each entry with main type 2 overwrites the award
            // tip, so the last matching entry wins. endTime is parsed as a TimeSpan and only its
            // hour component is shown; for example "21:00:00" shows 21.
            foreach (var vo in dbWorldEventModel.getCollection())
            {
                CWorldEventsVO eventVO = vo.Value as CWorldEventsVO;

                if (eventVO.eventMainType == 2) //判断主类型是否是竞技场的
                {
                    mAwardTip.text = WLanguage.getText("每日{0}点发放奖励", System.TimeSpan.Parse(eventVO.endTime).Hours);
                }
            }
        }

        /// <summary>
        /// Handler for the surplusTimes binding; it ignores the passed value and reads the
        /// remaining attempts from the model's player data instead.
        /// </summary>
        void _refreshTimes(object objData)
        {
            mPlayer.mTiaoZhanShu.text = WLanguage.getText("挑战剩余次数：{0}", mPalaistraModel.mPlayerData.Surplustimes);
        }

        /// <summary>
        /// Anything that is not a MsgGetAthleticInfoResult, including null, is ignored. The rank is
        /// kept in mRank for the award window, and the attempts count comes from the result. Level,
        /// name, power and honour come from the main and arena models rather than from the result.
        /// </summary>
        public void Refresh(object param)
        {
			MsgGetAthleticInfoResult result = param as MsgGetAthleticInfoResult;
			if (result != null)
            {
                mRank = result.AthleticRanking;

                mPlayer.mIcon.spriteName = get_mRoleIcon(mMainModel.roleInfo.Profession, mMainModel.roleInfo.Sex);
                mPlayer.mPaiming.text = result.AthleticRanking.ToString();
                mPlayer.mZhanli.text = WLanguage.getText("总战力：{0}", mMainModel.allPower);
                mPlayer.mName.text = "LV" + mMainModel.level + " " + mMainModel.nickName;
                mPlayer.mRongyu.text = mPalaistraModel.AthleticPoint + string.Empty;
                mPlayer.mTiaoZhanShu.text = WLanguage.getText("挑战剩余次数：{0}", result.Surplustimes);
                mPlayer.mJiangli.text = mPalaistraModel.showMyRankAward(result.AthleticRanking);

                List<StrucRoleAthleticRankingInfo> oppentList = result.Enemys;
                // Sorts the result's enemy list in place with the model's rank comparer, then
                // copies it into an array for the list.
                oppentList.Sort(mPalaistraModel._sortOnRank);
                mAIList.setDataSource(oppentList.ToArray());
            }
        }

        /// <summary>
        /// Handler for the AthleticPoint binding; like Refresh, it shows the model's current point
        /// value and ignores its argument.
        /// </summary>
        public void SetJingjidian(object param)
        {
            mPlayer.mRongyu.text = mPalaistraModel.AthleticPoint + string.Empty;
        }

        /// <summary>
        /// Dispatches on the clicked object's name; a name with no matching case gets only the base
        /// handling.
        /// </summary>
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "duihuanjiangli":
                    {
                        sendCommand<OpenWindowCommand>((new WindowVO("StoreWindow", 2)));
						break;
                        
                    }
                case "shiqiangzhanshen":
                    {
                        sendCommand<OpenWindowCommand>((new WindowVO("PalaistraListWindow", null)));
						break;
                    }
                case "shoudongshuaxin":
                    {
                        _doRequestRefresh();
                        break;
                    }
                // The award window receives the rank stored by the last Refresh, so it gets 0 if
                // no result has arrived yet.
                case "BtnAward":
                    {
                        AwardWindowDataVO pAwardVO = new AwardWindowDataVO();
                        pAwardVO.type = 999;
                        pAwardVO.myRank = mRank;
                        sendCommand<OpenWindowCommand>((new WindowVO("PalaistraAwardWindow", pAwardVO)));
                        break;
                    }
                case "bnHelp":
                    {
                        sendCommand<ShowHelpWindowCommand>(10003);
                        break;
                    }

                case "bnBuy":
                    {
                        _buyTimes();
                        break;
                    }
            }
        }

        /// <summary>
        /// Throttles arena info requests. If fewer than 2 server-time units have passed since the
        /// last accepted request, a red pop-up is shown and nothing is sent. For example, with the
        /// stamp at 1000, a click at 1001 is rejected, while a click at 1002 is sent and becomes
        /// the new stamp.
        /// </summary>
        void _doRequestRefresh()
        {
            int serverTime = ServerTime.getServerTime();
            if (serverTime - m_nLastRefreshTime < 2)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("请勿频繁操作") + "[-]");
                return;
            }
            m_nLastRefreshTime = serverTime;

            mPalaistraModel.request_MsgGetAthleticInfoData();
        }

        /// <summary>
        /// Checks whether another attempt can be bought, works out its price and, if the player can
        /// afford it, opens the confirmation window. The purchase request itself is sent only from
        /// SureDelegate after the player confirms.
        /// </summary>
        void _buyTimes()
        {
            // Purchases left today are the total allowed minus those already bought; for example,
            // 5 total with 5 bought gives 0 and the method stops here.
            int sub = mPalaistraModel.mPlayerData.Totaltimes - mPalaistraModel.mPlayerData.BuySurplustimes;
            if (sub <= 0)
            {
                // Players below VIP level 13 get a different exhausted message from those at level
                // 13 and above.
                if (mMainModel.vipInfo.Level < 13)
                {
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("今日购买次数已经用完，请提升VIP等级") + "[-]");
                }
                else
                {
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("今日购买次数已经用完") + "[-]");
                }
                return;
            }

            StoreModel m_Model = mvcCharge.fetchModel<StoreModel>();
            // The price is looked up for the next purchase index, one past the number already
            // bought; with two bought, it fetches the price of the third.
            m_buyTimeCost = m_Model.GetExpendDicToString(41, mPalaistraModel.mPlayerData.BuySurplustimes + 1);

            string strTemp = m_buyTimeCost;
            // Cost stays 0 when the looked-up text is null or empty; otherwise every character
            // except digits and dots is removed, and the rest is parsed only if it fits the number
            // pattern.
            decimal cost = new decimal(0);
            if (strTemp != null && strTemp != string.Empty)
            {
                strTemp = System.Text.RegularExpressions.Regex.Replace(strTemp, @"[^\d.\d]", "");
                if (System.Text.RegularExpressions.Regex.IsMatch(strTemp, @"^[+-]?\d*[.]?\d*$"))
                {
                    cost = decimal.Parse(strTemp);
                }
            }

            // The player's currency must be at least the parsed cost; otherwise a red pop-up is
            // shown and no window opens.
            if (mMainModel.yuanBao < cost)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("没有足够的元宝") + "[-]");
                return;
            }

            // The confirmation window pulls its text from GetContent and calls SureDelegate on
            // confirm.
            ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
            data.mContentFun = new ExpendGoldTipWindow.ContentFun(GetContent);
            data.mSureFunl = new ExpendGoldTipWindow.SureFun(SureDelegate);
            data.rememberkey = ExpendGoldTipWindow.DataType.Battle_FastFight;
            sendCommand<OpenWindowCommand>((new WindowVO("ExpendGoldTipWindow", data)));
        }

        /// <summary>
        /// Builds the confirmation text from the cost saved by _buyTimes and a fresh count of
        /// purchases left; the format string puts the remaining count at {1} and the VIP level at
        /// {2}.
        /// </summary>
        string GetContent()
        {
            int sub = mPalaistraModel.mPlayerData.Totaltimes - mPalaistraModel.mPlayerData.BuySurplustimes;
            return WLanguage.getText("购买次数将使用[ff9812]{0}[-]你确定要使用吗？\n你当前的VIP等级是[ff9812]{2}[-]，今天还可购买次数[ff9812]{1}[-]次", m_buyTimeCost, sub, mMainModel.vipInfo.Level);
        }

        /// <summary>
        /// Reached only through the confirmation window set up in _buyTimes.
        /// </summary>
        private void SureDelegate()
        {
            mPalaistraModel.requestBuyTimes();
        }

        /// <summary>
        /// 获取竞技场奖励字段
        /// </summary>
        /// <param name="type">0为元宝 1为银币</param>
        string Get_MoneyText(int type, int cout)
        {
            // Returns null rather than an empty string when the amount is zero or negative; type 0
            // picks the first label format and any other type the second.
            string returnstr = string.Empty;
            if (cout <= 0)
            {
                return null;
            }
            else
            {
                if (type == 0)
                {
                    returnstr += WLanguage.getText("元宝：{0}", cout);
                }
                else
                {
                    returnstr += WLanguage.getText("银币：{0}", cout);
                }
            }
            return returnstr;
        }

        string Get_AwardItemText(StructAthleticAwardItem mAwardItem)
        {
            // Looks the item up in the equipment config. An unknown template id gives null; a
            // known one gives a count and quality-coloured name fragment that starts with a comma.
            string returnstr = null;
            CEquipmentDBModel mDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
            CEquipmentVO pEquipmentVO = mDBModel.getCEquipmentVO(mAwardItem.ItemTempletId);
            if (pEquipmentVO != null)
            {
                returnstr += WLanguage.getText("{0}个{1}", mAwardItem.Counts.ToString(), Utils.getRichColorTextByQuality(pEquipmentVO.name, mAwardItem.Quailty));
            }
            else
            {
                return null;
            }
            return "," + returnstr;
        }

        /// <summary>
        /// Builds a sprite name from a profession prefix and a sex suffix. An unknown profession
        /// falls back to the profession-1 prefix and an unknown sex to the sex-1 suffix; for
        /// example, profession 3 and sex 2 give "fashi_nvs".
        /// </summary>
        private string get_mRoleIcon(int mProfession, int mSex)
        {
            string strIcon = string.Empty;
            switch (mProfession)
            {
                case 1:
                    strIcon = "zhanshi_";
                    break;
                case 2:
                    strIcon = "daoshi_";
                    break;
                case 3:
                    strIcon = "fashi_";
                    break;
                default:
                    strIcon = "zhanshi_";
                    break;
            }
            switch (mSex)
            {
                case 1: 
                    strIcon += "nans";
                    break;
                case 2:
                    strIcon += "nvs";
                    break;
                default:
                    strIcon += "nans";
                    break;
            }
            return strIcon;

        }

        /// <summary>
        /// Removes both bindings before base disposal, so later model changes no longer reach the
        /// labels of a disposed window.
        /// </summary>
        public override void dispose()
        {
            mPalaistraModel.removeDataBinding(SetJingjidian, "AthleticPoint");
            mPalaistraModel.removeDataBinding(_refreshTimes, "surplusTimes");
            base.dispose();
        }
    }
}
