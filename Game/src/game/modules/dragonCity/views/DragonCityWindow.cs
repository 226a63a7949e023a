/*
 * Window for the team fight feature; it binds to DragonCityModel on show and unbinds on dispose,
 * so it redraws whenever the model fires "DragonCityInfo", "DragonCityMember", "ResetBackInfo" or
 * "leftCDTime". The stage list is built from every CTeamFightDBModel entry, sorted by descending
 * fightLevel, and the member list shows the model's team members. The count label shows remaining
 * and maximum attempts, with a countdown only while below the cap. Buttons open help, refresh
 * members, or open a confirm window for buying an attempt after the yuanBao balance is checked
 * against a store-configured cost.
 */
using UnityEngine;
using teltabex;
using teltabex.mvc;
using teltabex.vo;
using game.modules.dragonCity.models;
using game.common.vo;
using game.service.data;
using teltabex.assistants.ui.comps;
using game.modules.config.models.dbvo;
using System.Collections.Generic;
using game.common.utils;
using game.modules.config.models;
using teltabex.assistants.ui;
using game.modules.loginModule.commands;
using game.modules.mainModule.model;
using teltabex.commands;
using game.modules.store.model;
using game.modules.store.views;
using System.Linq;

namespace game.modules.dragonCity.views 
{
	public class DragonCityWindow : WExclusionaryWindow 
	{
		public UILabel fightCount;
        public WDynamicList listStage;
        public WDynamicList listMember;
		private DragonCityModel m_dcModel;
        private List<ObjectVO> m_cdata;
        public DragonCityWindow() {
        }
		
		protected override void Start()
		{
			base.Start();
		}
		
		/// <summary>
		/// Bindings are added before the requests go out so the replies reach the handlers; cached
		/// members are shown directly and no member request is sent.
		/// </summary>
		public override void show(object param = null)
		{
            base.show(param);
            m_dcModel = mvcCharge.fetchModel<DragonCityModel>();
            m_dcModel.addDataBinding(_onInfo, "DragonCityInfo");
            m_dcModel.addDataBinding(_onMember, "DragonCityMember");
            m_dcModel.addDataBinding(_onInfoReset, "ResetBackInfo");
			m_dcModel.addDataBinding(_timeUpdate,"leftCDTime");
            
            listMember.setArrangeMethod(280, false);
            listStage.setArrangeMethod(210, true);
            m_dcModel.requestTeamFightInfo();
            if (m_dcModel.DragonCityMember == null)
                m_dcModel.requestMemberInfo(false);
            else
                _onMember(null);
		}

		/// <summary>
		/// Clearing fightMemberIds makes the next opening start with no members selected; the four
		/// bindings removed here match the ones added in show.
		/// </summary>
		public override void dispose () 
		{
            m_dcModel.fightMemberIds = null;
			m_dcModel.removeDataBinding(_onInfo, "DragonCityInfo");
            m_dcModel.removeDataBinding(_onMember, "DragonCityMember");
            m_dcModel.removeDataBinding(_onInfoReset, "ResetBackInfo");
			m_dcModel.removeDataBinding(_timeUpdate,"leftCDTime");
			m_dcModel = null;
			base.dispose();
		}
        private void _onMember(object objData)
        {
            // Reads Teams without a null check; it runs only after a successful member reply or
            // with cached members from show.
            listMember.setDataSource(m_dcModel.DragonCityMember.Teams.ToArray());
        }
        private void _onInfo(object objData)
        {
            // The stage list is rebuilt from config on every fight-info reply so each cell
            // re-reads its stage data from the new reply.
            _refreshView(false);
			_timeUpdate(null);
        }
		private void _onInfoReset(object objData)
		{
			_timeUpdate(null);
		}
        /// <summary>
        /// The reset flag is not read; the list always comes from the full config collection.
        /// </summary>
        private void _refreshView(bool reset)
        {
            CTeamFightDBModel cdbModel = mvcCharge.fetchModel<CTeamFightDBModel>();
            m_cdata = new List<ObjectVO>();
            foreach (KeyValuePair<int, ObjectVO> kv in cdbModel.getCollection())
            {
                m_cdata.Add(kv.Value);
            }
            m_cdata.Sort(_sortCdata);
            listStage.setDataSource(m_cdata.ToArray());
        }
        /// <summary>
        /// Returns 1 when x has the lower fightLevel, so higher levels come first: levels 10, 30,
        /// 20 sort to 30, 20, 10.
        /// </summary>
        private int _sortCdata(ObjectVO x, ObjectVO y)
        {
            if (((CTeamFightVO)x).fightLevel < ((CTeamFightVO)y).fightLevel)
            {
                return 1;
            }
            else if (((CTeamFightVO)x).fightLevel > ((CTeamFightVO)y).fightLevel)
            {
                return -1;
            }
            return 0;
        }

		/// <summary>
		/// Skipped while hidden. With 3 attempts left of 5 the label shows 3/5 followed by the
		/// formatted countdown in brackets; at 5 of 5 the third slot is empty.
		/// </summary>
		private void _timeUpdate(object para)
		{
			if(!visible)
			{
				return;
			}
			string content = "总次数:{0}/{1}{2}";
			int total = m_dcModel.maxTimes;
			if(m_dcModel.DragonCityInfo.TeamFightResidue < total)
			{				
				string time = "(" + Utils.getTimeFormat(m_dcModel.leftCDTime) + ")";
				content = WLanguage.getText(content,m_dcModel.DragonCityInfo.TeamFightResidue,total,time);
			}
			else 
			{
				content = WLanguage.getText(content,m_dcModel.DragonCityInfo.TeamFightResidue,total,string.Empty);
			}
			fightCount.text = content;
		}
		
		public override void onTargetClick (teltabex.display.DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
			case "bnHelp":
                sendCommand<ShowHelpWindowCommand>(10015);
				break;
			case "bnRefresh":
                m_dcModel.requestMemberInfo(true);
				break;
            case "bnAddTimes":
                // Buying is offered only below the cap; at the cap only a popup is shown.
                if (m_dcModel.DragonCityInfo.TeamFightResidue < m_dcModel.maxTimes)
                {
					ExpendGoldTipWindow.Data wdata =new ExpendGoldTipWindow.Data();
                        MainModel mainModel = mvcCharge.fetchModel<MainModel>();
                        int cost = this.GetCost();
                        // The balance is checked before the confirm window opens, so an
                        // unaffordable purchase never reaches the request.
                        if (cost > mainModel.yuanBao)
                        {
                            PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("元宝不足") + "[-]");
                            return;
                        }
                        string content = WLanguage.getText("购买1次挑战次数将消耗[ff9812]{0}元宝[-]你确定要使用吗？",cost);
						wdata.Content = content;
						// Accepting the confirm window sends the reset request through
						// SureDelegate.
						wdata.mSureFunl = SureDelegate;
						wdata.rememberkey = ExpendGoldTipWindow.DataType.DRAGON_BUY_TIMES;
						sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO( "ExpendGoldTipWindow",wdata));
                }
                else
                {
                    PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("无需购买次数") + "[-]");
                }
                break;
			default:
				break;
			}
		}
        /// <summary>
        /// Uses the first value of the store's expend entry 70 at index 0; if that dictionary is
        /// empty, indexing the array throws IndexOutOfRangeException.
        /// </summary>
        private int GetCost()
        {
            StoreModel storeModle = mvcCharge.fetchModel<StoreModel>();
            int number = storeModle.GetExpendDic(70, 0).Values.ToArray()[0];
            return number;
        }
        private void SureDelegate()
        {
            m_dcModel.requestResetTeam();
        }
	}
}
