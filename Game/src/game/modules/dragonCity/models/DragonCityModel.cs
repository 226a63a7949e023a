/*
 * Holds client state for the team fight feature: it sends fight-info, member-refresh and reset
 * requests over the socket and stores each reply, then notifies bound views through updateBinding
 * under a key name. On a successful fight-info reply it sets the attempt cap to a VIP bonus plus a
 * base count from store config, and starts a one-second timer while attempts are below that cap.
 * Each tick recomputes a 1800-second recovery countdown from the server's recovery start time; at
 * zero the timer stops and fight info is requested again. fightMemberIds is shared with the member
 * list cells, which fill it, and startFight needs two ids in it.
 */
using System.Collections.Generic;
using teltabex;
using game.common.model;
using game.service.socket;
using game.service.protocols;
using game.service.data;
using game.common;
using game.modules.mainModule.model;
using game.modules.mainModule.model.vo;
using teltabex.assistants.ui;
using teltabex.assistant.manager;
using game.modules.config.models.dbvo;
using game.common.utils;
using game.modules.config.models;
using game.modules.battle.model.vo;
using game.modules.map.commands;
using game.modules.store.model;
using teltabex.mvc;

namespace game.modules.dragonCity.models 
{
	public class DragonCityModel : BradaVikModel 
	{
        /// <summary>
        /// Latest fight-info reply; startFight, getTeamStageDataByID, the reset handler and the
        /// countdown dereference it without a null check, so a fight-info reply must have arrived
        /// before any of them runs.
        /// </summary>
        public MsgGetTeamFightResult DragonCityInfo;
        public MsgRefreshTeamMemberResult DragonCityMember;
        public MsgResetTeamFightResult ResetBackInfo;

        //上次刷新队友的时间
        private int m_nLastRefreshTeamMembersTime = 0;
        
        /// <summary>
        /// Ids of the members picked for the next fight, added and removed by the member cells;
        /// every member reply sets it to null, so a refreshed list starts with nothing selected.
        /// </summary>
        public List<int> fightMemberIds;

        /// <summary>
        /// Remembers whether the pending member request was a user refresh, so the reply handler
        /// shows the success popup only in that case.
        /// </summary>
        private bool m_bRefresh = false;

		/// <summary>
		/// One-second tick created in _initModel; a successful fight-info reply below the cap
		/// starts it, and _timeUpdate stops it when the countdown reaches zero.
		/// </summary>
		private WTimer m_CDTime;
		/// <summary>
		/// Read once in _initModel from store config entry 73 and added to the VIP bonus on every
		/// fight-info reply.
		/// </summary>
		private int m_nBaseTimes;
		public int maxTimes;
		private int m_leftCDTime;
		
		/// <summary>
		/// Every set fires the "leftCDTime" binding, so the window's count label is redrawn on each
		/// timer tick.
		/// </summary>
		public int leftCDTime {
			get {
				return m_leftCDTime;	
			} 
			set {
				m_leftCDTime = value;
				updateBinding("leftCDTime");
			} 
		}

        /// <summary>
        /// The config entry's canUseTimes is read without a null check, so entry 73 must exist when
        /// the model initialises.
        /// </summary>
        protected override void _initModel()
        {
			base._initModel();
            addSocketCallBack(SocketCommands.TEAM_FIGHT, _onGetedTeamFightInfo);
            addSocketCallBack(SocketCommands.TEAM_MEMBER, _onGetedTeamMember);
            addSocketCallBack(SocketCommands.TEAM_RESET, _onResetTeam);
            CSystemConfigVO cdata = mvcCharge.fetchModel<StoreModel>().GetExpendTimesInfo(73);
            m_nBaseTimes = cdata.canUseTimes;
			WTimerCallBack callBack = new WTimerCallBack();
			callBack.onRunning = _timeUpdate;
			m_CDTime = new WTimer(1000,0,false,callBack);
        }

        public void requestTeamFightInfo() {
            MsgGetTeamFightData sendData = new MsgGetTeamFightData();
            sendData.CharacterId = mvcCharge.fetchModel<MainModel>().roleId;
            sendSocket(SocketCommands.TEAM_FIGHT, sendData);
        }

        /// <summary>
        /// Throttles to one request per two seconds of server time: with the last request at 100, a
        /// call at 101 gives 1 &lt; 2 and only shows a popup, while a call at 102 goes through. The
        /// timestamp is stored before sending, so a request that later fails still starts the
        /// two-second window.
        /// </summary>
        public void requestMemberInfo(bool bRefresh) {
            int now = ServerTime.getServerTime();
            if (now - m_nLastRefreshTeamMembersTime < 2)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("请勿频繁操作") + "[-]");
                return;
            }
            m_nLastRefreshTeamMembersTime = now;
            m_bRefresh = bRefresh;
            MsgRefreshTeamMemberData sendData = new MsgRefreshTeamMemberData();
            sendData.CharacterId = mvcCharge.fetchModel<MainModel>().roleId;
            sendSocket(SocketCommands.TEAM_MEMBER, sendData);
        }

        private void _onGetedTeamFightInfo(SocketReceivedCommandCell cell) {
            DragonCityInfo = cell.getData<MsgGetTeamFightResult>();
            // The server reports success as the exact string "TRUE"; anything else shows the
            // server's message and leaves maxTimes and the timer alone.
            if (DragonCityInfo.Result == "TRUE")
            {
                VIPVO vip = mvcCharge.fetchModel<MainModel>().vipInfo;
                // For example, a VIP teamFight bonus of 2 and a base count of 5 give maxTimes 7.
                maxTimes = vip.cdata.teamFight + m_nBaseTimes;
                updateBinding("DragonCityInfo");
				// Only starts the timer; at or above the cap it is neither started nor stopped
				// here.
				if(DragonCityInfo.TeamFightResidue < maxTimes)
				{			
					m_CDTime.start();
				}
            }
            else {
                PopUpTextManager.getInstance().add( DragonCityInfo.ResultMsg);
            }
        }

        private void _onGetedTeamMember(SocketReceivedCommandCell cell)
        {
            DragonCityMember = cell.getData<MsgRefreshTeamMemberResult>();
            // Cleared before the result is checked, so even a failed reply drops the current
            // selection.
            fightMemberIds = null;
            if (DragonCityMember.Result == "TRUE")
            {
                updateBinding("DragonCityMember");
                if (m_bRefresh)
                {
                    PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("刷新完成") + "[-]");
                }
            }
            else
            {
                // Unlike the other failure branches, this one passes the server message through
                // WLanguage.getText.
                PopUpTextManager.getInstance().add( WLanguage.getText(DragonCityMember.ResultMsg));
            }
        }

        public void requestResetTeam()
        {
            MsgResetTeamFightData sendData = new MsgResetTeamFightData();
            sendData.CharacterId = mvcCharge.fetchModel<MainModel>().roleId;
            sendSocket(SocketCommands.TEAM_RESET, sendData);
        }

        private void _onResetTeam(SocketReceivedCommandCell cell)
        {
            ResetBackInfo = cell.getData<MsgResetTeamFightResult>();
            if (ResetBackInfo.Result == "TRUE")
            {
                // Copies the four counters into the stored fight info instead of replacing it, so
                // stage data in DragonCityInfo is kept; the "ResetBackInfo" binding then lets the
                // window redraw its count.
                DragonCityInfo.TeamFightResidue = ResetBackInfo.TeamFightResidue;
                DragonCityInfo.TeamResetFreeResidue = ResetBackInfo.TeamResetFreeResidue;
                DragonCityInfo.TeamResetResidue = ResetBackInfo.TeamResetResidue;
                DragonCityInfo.TeamFightRecoveryStartTime = ResetBackInfo.TeamFightRecoveryStartTime;
                updateBinding("ResetBackInfo");
                PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("购买次数完成") + "[-]");
            }
            else
            {
                PopUpTextManager.getInstance().add( ResetBackInfo.ResultMsg);
            }
        }

        public StructTeamFightData.TeamFightData getTeamStageDataByID(int id)
        {
            // Returns null both when the reply carried no stage data and when no entry has a
            // matching TeamFightGuanQia.
            if (DragonCityInfo.TeamFightData == null) return null;
            foreach (StructTeamFightData.TeamFightData temp in DragonCityInfo.TeamFightData.FightDatas)
            {
                if (temp.TeamFightGuanQia == id)
                    return temp;
            }
            return null;
        }
        public void startFight(int difficulty,int mapId)
        {
            // Only an exact zero blocks the fight here; the stage cells run their own per-stage
            // check first.
            if (DragonCityInfo.TeamFightResidue == 0)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("当前挑战次数已用完") + "[-]");
                return;
            }
            // Member cells refuse a third pick, so passing this check means exactly two members
            // are selected.
            if (fightMemberIds == null || fightMemberIds.Count < 2)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("至少需要2位队友才能挑战") + "[-]");
                return;
            }
            StartMapBattleVO data = new StartMapBattleVO();
            data.battleType = 7;
            data.teamDifficulty = difficulty;
            // The shared list itself is handed to the battle data, not a copy.
            data.teamMember = fightMemberIds;
            data.teamGuanKa = mapId;
            data.battleMap = new BattleMapVO();
            data.battleMap.mapVO = mvcCharge.fetchModel<CMapDBModel>().getCMapVO(mapId);
            sendCommand<StartMapBattleCommand>(data);
        }
		
		
		/// <summary>
		/// Runs every second: when the countdown is zero the timer stops, and if attempts are still
		/// below the cap fresh fight info is requested, whose reply can start the timer again.
		/// </summary>
		private void _timeUpdate(object para)
		{
			_calcLeftCD();
			if(m_leftCDTime == 0)
			{
				m_CDTime.stop();
				if(DragonCityInfo.TeamFightResidue < maxTimes)
				{
					requestTeamFightInfo();
				}
			}
		}
		
		/// <summary>
		/// Counts down 1800 seconds from the recovery start time: a start of 1000 and a server time
		/// of 1600 give 600 elapsed and 1200 left; at 3000 the result clamps to 0.
		/// </summary>
		private void _calcLeftCD()
		{
			int t1 = DragonCityInfo.TeamFightRecoveryStartTime;
			int t2 = ServerTime.getServerTime();
			int temp = t2 - t1;
			leftCDTime = System.Math.Max(0,1800 - temp);
		}
		
		/// <summary>
		/// Disposes the timer before the base dispose and nulls it, so a second dispose skips it.
		/// </summary>
		public override void dispose()
		{
			if(m_CDTime != null)
			{
				m_CDTime.dispose();
				m_CDTime = null;
			}
			base.dispose();
		}
	}
}
