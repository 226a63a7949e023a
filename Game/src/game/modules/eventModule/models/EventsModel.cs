/*
 * Tracks world-boss events from config and from the server. Init keeps config entries with
 * eventMainType 1, parses their time strings into OpenDateList and creates a WTimer whose running
 * callback recomputes isOpen from server time and BattleModel's boss status. requestGetWorldEvent
 * fetches per-event status. A successful reply is stored in worldEventInfo and announced on the
 * "worldEventInfo" binding, and getEventStatus searches that stored reply.
 */
using System;
using System.Collections.Generic;
using game.common.model;
using game.common.utils;
using game.common.vo;
using game.modules.battle.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using teltabex.assistant.manager;

namespace game.modules.eventModule.models
{
    public class EventsModel : BradaVikModel
    {
		#region private var
		#endregion

        #region public var
        /// <summary>
        /// Config world events with eventMainType 1, in collection order; filled once in _initModel
        /// and used as the world-boss list's data source.
        /// </summary>
        public List<CWorldEventsVO> worldBosslist;
        #endregion

        #region constructor function
        public EventsModel()
        {
        }
        #endregion

        #region private function

        WTimer m_timer;
        List<WorldBossOpenDate> OpenDateList;
        /// <summary>
        /// True while server time lies strictly inside a window and the boss is not reported dead;
        /// each change is announced on the "isOpen" binding.
        /// </summary>
        public bool isOpen = false;
        public MsgGetWorldEventStatsResult worldEventInfo;
        public MsgGetActivityInfoResult currentActivityInfo;
        protected override void _initModel()
        {
            base._initModel();
            // The reply handler is registered before anything can call requestGetWorldEvent, so
            // replies reach _onWorldEventInfo.
            addSocketCallBack(SocketCommands.WORLD_EVENT_INFO, _onWorldEventInfo);
            CWorldEventsDBModel dbmodel = mvcCharge.fetchModel<CWorldEventsDBModel>();
            Dictionary<int, ObjectVO> dict = dbmodel.getCollection();
            worldBosslist = new List<CWorldEventsVO>();
            foreach (KeyValuePair<int, ObjectVO> kvp in dict)
            {
                CWorldEventsVO vo = kvp.Value as CWorldEventsVO;
                if (vo.eventMainType == 1)
                {
                    worldBosslist.Add(vo);
                }
            }
          
            // Must follow the filter loop because _initTimer reads worldBosslist; an empty list
            // leaves OpenDateList empty, so isOpen stays false.
            _initTimer();
            WTimerCallBack twCallback = new WTimerCallBack();
            twCallback.onRunning = _onRunTimer;
            m_timer = new WTimer(1000, 0, true, twCallback);
        }

        /// <summary>
        /// Sends the player's role id; the answer arrives later at _onWorldEventInfo.
        /// </summary>
        public void requestGetWorldEvent()
        {
            MsgGetWorldEventStatsData msgVO = new MsgGetWorldEventStatsData();
            msgVO.CharacterId = mvcCharge.fetchModel<MainModel>().roleId;
            sendSocket(SocketCommands.WORLD_EVENT_INFO, msgVO);
        }

        private void _onWorldEventInfo(SocketReceivedCommandCell cell)
        {
            MsgGetWorldEventStatsResult msgVO = cell.getData<MsgGetWorldEventStatsResult>();
            // Only a Result of exactly "TRUE" replaces worldEventInfo; any other reply keeps the
            // previous data and just logs ResultMsg.
            if (msgVO.Result == "TRUE")
            {
                worldEventInfo = msgVO;
                updateBinding("worldEventInfo");
            }
            else
            {
                NGUIDebug.Log(new object[] { "查询世界事件出错:", msgVO.ResultMsg });
            }
        }

        private void _initTimer()
        {
            OpenDateList = new List<WorldBossOpenDate>();
            WorldBossOpenDate openDate;
            openDate = new WorldBossOpenDate();

            foreach (CWorldEventsVO vo in worldBosslist)
            {
                openDate = new WorldBossOpenDate();
                openDate.start = DateTime.Parse(vo.startTime);
                openDate.end = DateTime.Parse(vo.endTime);
                OpenDateList.Add(openDate);
            }
        }

        private void _onRunTimer(System.Object para)
        {
            // While function 17 reports a value above zero, ticks return early and isOpen keeps
            // its last value.
            if (mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(17) > 0)
            {
                return;
            }

            if (OpenDateList == null)
            {
                return;
            }
            bool old = isOpen;

            // Recompute from false: if no window contains now, the check after the loop turns a
            // previous true into false and notifies.
            isOpen = false;
            MsgSyncWorldBossStatusResult bossInfo = mvcCharge.fetchModel<BattleModel>().SyncWorldBossStatus;
            foreach (WorldBossOpenDate vo in OpenDateList)
            {
                int now = ServerTime.getServerTime();
                int start = Utils.getTimeStamp(vo.start);
                int end = Utils.getTimeStamp(vo.end);
                {
                    if (now > start && now < end)
                    {
                        // A missing boss status counts as alive. Example: now 500, window 400 to
                        // 600, IsAlive 0 gives false; with bossInfo null it gives true.
                        if (bossInfo != null && bossInfo.IsAlive == 0)
                        {
                            isOpen = false;
                            // Return only on a change; with an unchanged value the loop goes on
                            // and later windows can set isOpen again.
                            if (old != isOpen)
                            {
                                updateBinding("isOpen");
                                return;
                            }
                        }
                        else
                        {
                            isOpen = true;
                            if (old != isOpen)
                            {
                                updateBinding("isOpen");
                                return;
                            }
                        }
                    }
                }
            }
            if (old != isOpen)
            {
                updateBinding("isOpen");
            }
        }

        /// <summary>
        /// 获取世界事件开启状态
        /// </summary>
        public int getEventStatus(int id)
        {
            // Linear search by EventsId; an id absent from the reply yields 0. worldEventInfo must
            // already hold a successful reply.
            List<StructWorldEventsStats> list = worldEventInfo.WorldEvents;
            foreach (var st in list)
            {
                if (st.EventsId == id)
                {
                    return st.EventsStats;
                }
            }
            return 0;
        }
        #endregion

        #region public function
        #endregion
    }
}
