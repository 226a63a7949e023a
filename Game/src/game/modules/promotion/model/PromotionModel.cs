/*
 * Turns the promotion config rows into main items (grouped by mainId) with sub items, and keeps
 * each main item's server progress in step with socket replies. Changes to bound data (level, VIP,
 * power, bag, ghosts, map, tower) reset m_timerCheck, and its end callback runs _checkPromotions.
 * That pass re-evaluates the unclaimed sub items of every open promotion, fires per-main callbacks
 * when a main item's completion flag flips, and rolls the results up into per-entry flags. Server
 * replies store progress, notify listeners keyed "mainId_subId", set firstChargeState for mainType
 * 14 and reset the timer again.
 */
using System;
using game.common.model;
using teltabex.mvc;
using System.Collections.Generic;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.bag.model;
using game.modules.ghost.model;
using game.modules.battle.model;
using game.modules.heroTower.model;
using game.modules.config.models;
using teltabex.assistant.manager;
using game.service.socket;
using game.service.data;
using game.common.utils;
using game.modules.config.models.dbvo;
using teltabex.assistants.ui;
using game.common.vo;
using game.modules.promotion.model.vo;

namespace game.modules.promotion.model {
    /// <summary>
    /// updateBinding, addSocketCallBack, sendSocket and mvcCharge are not declared here; they are
    /// used unqualified and come from the BradaVikModel base.
    /// </summary>
    public class PromotionModel : BradaVikModel {
        private MainModel m_mainModel;
        private RoleModel m_roleModel;
        private BagModel m_bagModel;
        private GhostModel m_ghostModel;
        private BattleModel m_battleModel;
        private HeroTowerModel m_towerModel;
        private CEquipmentDBModel m_equipDB;
        private CPetTemplateDBModel m_petDB;
        private CPromotionDBModel m_cDB;
        /// <summary>
        /// Written only by _noticeMainDataChanged, and only for a main item whose mainType is 14.
        /// </summary>
        private int m_nFirstChargeState;   //0:没有充值   1.充值了未领取  2.充值了已领取
        /// <summary>
        /// The setter notifies the "firstChargeState" binding on every assignment, even when the
        /// value does not change.
        /// </summary>
        public int firstChargeState {
            get { return m_nFirstChargeState; }
            set {
                m_nFirstChargeState = value;
                updateBinding("firstChargeState");
            }
        }

        /// <summary>
        /// Its end callback is _checkPromotions; _onDataChanged and _noticeMainDataChanged call
        /// reset on it.
        /// </summary>
        private WTimer m_timerCheck;
        public float entryDefaultPosition2;
        public float entryDefaultPosition3;

        /// <summary>
        /// Keyed by mainId and holding the same PromotionVO objects as m_listPromotions, so state
        /// set through one is visible through the other.
        /// </summary>
        private Dictionary<int, PromotionVO> m_dicPromotions;
        /// <summary>
        /// Sorted by ascending mainId. getAllMainItems hands out this live list, not a copy.
        /// </summary>
        private List<PromotionVO> m_listPromotions;

        /// <summary>
        /// Listeners per mainId, fired by _onPromotionChange only when a main item's isHasComplete
        /// flips.
        /// </summary>
        private Dictionary<int, List<OnMainPromotionChanged>> m_dicDelegates;
        public delegate void OnMainPromotionChanged(int id, bool bComplete);

        /// <summary>
        /// Keyed "mainId_subId", with subId 0 meaning main-level listeners. The whole dictionary is
        /// also passed to PromotionVO.resetServerData.
        /// </summary>
        private Dictionary<string, List<OnPromotionServerDataChanged>> m_dicServerDataDelegates;
        public delegate void OnPromotionServerDataChanged(int mId, int sId);

        public bool checking;
        public PromotionModel() {
            
        }

        /// <summary>
        /// The order matters. The dictionaries and models must exist before _initPromotions reads
        /// m_cDB, and the timer must exist before bindings can reset it. Socket callbacks are
        /// registered before _getInitServerData sends requests, so their replies have a handler.
        /// </summary>
        protected override void _initModel() {
            base._initModel();
            m_dicDelegates = new Dictionary<int, List<OnMainPromotionChanged>>();
            m_dicServerDataDelegates = new Dictionary<string, List<OnPromotionServerDataChanged>>();
            m_mainModel = mvcCharge.fetchModel<MainModel>();
            m_roleModel = mvcCharge.fetchModel<RoleModel>();
            m_ghostModel = mvcCharge.fetchModel<GhostModel>();
            m_bagModel = mvcCharge.fetchModel<BagModel>();
            m_battleModel = mvcCharge.fetchModel<BattleModel>();
            m_towerModel = mvcCharge.fetchModel<HeroTowerModel>();
            m_cDB = mvcCharge.fetchModel<CPromotionDBModel>();
            m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
            m_petDB = mvcCharge.fetchModel<CPetTemplateDBModel>();
            _initPromotions();
            _initTimer();
            _addBindings();
            _addSockets();
            _getInitServerData();
        }

        /// <summary>
        /// The timer is only built here. Checks run when its end callback fires after a reset.
        /// </summary>
        private void _initTimer() {
            WTimerCallBack cb = new WTimerCallBack();
            cb.onEnd = new WTimerCallBack.WTimerDelegate(_checkPromotions);
            m_timerCheck = new WTimer(1000, 1, false, cb);
        }

        /// <summary>
        /// Every binding routes to _onDataChanged. _removeBindings must list the same model and
        /// property pairs, or callbacks stay attached after dispose.
        /// </summary>
        private void _addBindings() {
            m_mainModel.addDataBinding(_onDataChanged, "level");
            m_mainModel.addDataBinding(_onDataChanged, "vipInfo");
            m_mainModel.addDataBinding(_onDataChanged, "allPower");
            m_bagModel.addDataBinding(_onDataChanged, "allItems");
            m_roleModel.addDataBinding(_onDataChanged, "allGhost");
            m_battleModel.addDataBinding(_onDataChanged, "mapsInfo");
            m_towerModel.addDataBinding(_onDataChanged, "CurrentTowerLayer");
        }

        private void _removeBindings() {
            m_mainModel.removeDataBinding(_onDataChanged, "level");
            m_mainModel.removeDataBinding(_onDataChanged, "vipInfo");
            m_mainModel.removeDataBinding(_onDataChanged, "allPower");
            m_bagModel.removeDataBinding(_onDataChanged, "allItems");
            m_roleModel.removeDataBinding(_onDataChanged, "allGhost");
            m_battleModel.removeDataBinding(_onDataChanged, "mapsInfo");
            m_towerModel.removeDataBinding(_onDataChanged, "CurrentTowerLayer");
        }

        /// <summary>
        /// Each config row becomes one sub item. The first row met for a mainId creates the main
        /// item and supplies its name, openType, cdata and, for openType 1, its dates; later rows
        /// with that mainId only add subs. Example: rows (mainId 5, a), (5, b), (3, c) give two
        /// main items, 5 with two subs and 3 with one, and the sorted list is [3, 5].
        /// </summary>
        private void _initPromotions() {
            m_dicPromotions = new Dictionary<int, PromotionVO>();
            m_listPromotions = new List<PromotionVO>();
            Dictionary<int, ObjectVO> collection = m_cDB.getCollection();
            foreach (KeyValuePair<int, ObjectVO> kv in collection) {
                CPromotionVO pvo = (CPromotionVO)kv.Value;
                PromotionSubVO subItem = new PromotionSubVO();
                subItem.cdata = pvo;
                PromotionVO mainItem = null;
                // TryGetValue leaves mainItem null when the mainId has not been seen yet.
                m_dicPromotions.TryGetValue(pvo.mainId, out mainItem);
                if (mainItem == null) {
                    mainItem = new PromotionVO();
                    mainItem.mainId = pvo.mainId;
                    mainItem.name = pvo.mainName;
                    mainItem.openType = pvo.openType;
                    mainItem.cdata = pvo;
                    // Only openType 1 parses dates. Other types keep the default DateTime values
                    // for startTime, endTime and hideTime.
                    if (pvo.openType == 1) {
                        mainItem.startTime = _getDateTime(pvo.startDate);
                        mainItem.endTime = _getDateTime(pvo.endDate);
                        mainItem.hideTime = _getDateTime(pvo.hideDate);
                    }
                    m_dicPromotions.Add(mainItem.mainId, mainItem);
                    m_listPromotions.Add(mainItem);
                }
                mainItem.addItem(subItem);
            }
            m_listPromotions.Sort(_sortMainItems);
        }

        /// <summary>
        /// Orders by mainId ascending. A tie cannot occur, because mainId is unique as the
        /// dictionary key.
        /// </summary>
        private int _sortMainItems(PromotionVO a, PromotionVO b) {
            if (a.mainId < b.mainId) {
                return -1;
            } else if (a.mainId > b.mainId) {
                return 1;
            } else {
                return 0;
            }
        }

        /// <summary>
        /// Asks the server for info on every mainType 5 or 14 promotion, and on any promotion with
        /// openType 4. All others get no request here. serverData is assigned only in
        /// _onGetMainPromotionInfo, so theirs stays null unless a request is made for them later.
        /// </summary>
        private void _getInitServerData() {
            foreach (KeyValuePair<int, PromotionVO> kv in m_dicPromotions) {
                int type = kv.Value.cdata.mainType;
                int mId = kv.Value.mainId;
                switch (type) {
                    case 5:
                    case 14:
                        requestActivityInfo(mId);
                        break;
                    default:
                        if (kv.Value.openType == 4) {
                            requestActivityInfo(mId);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture and throws FormatException on a malformed config
        /// string, which would abort _initPromotions during init.
        /// </summary>
        private DateTime _getDateTime(string t) {
            DateTime times = DateTime.Parse(t);
            return times;
        }

        public List<PromotionVO> getAllMainItems() {
            return m_listPromotions;
        }

        /// <summary>
        /// Returns the first shown item of the given mainType, in ascending mainId order. An nEntry
        /// of -1 accepts any entryType; otherwise the entryType must match. Returns null when
        /// nothing qualifies.
        /// </summary>
        public PromotionVO getMainFirstItemOpenByType(int nType, int nEntry = -1) {
            List<PromotionVO> list = getMainItemsByType(nType);
            if (list.Count == 0) {
                return null;
            }
            foreach (PromotionVO pvo in list) {
                if (isShow(pvo.mainId)) {
                    if (nEntry != -1) {
                        if (pvo.cdata.entryType == nEntry) {
                            return pvo;
                        }
                    } else {
                        return pvo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new list on each call. It is empty, never null, when no item has the type.
        /// </summary>
        public List<PromotionVO> getMainItemsByType(int nType) {
            List<PromotionVO> list = new List<PromotionVO>();
            foreach (PromotionVO pvo in m_listPromotions) {
                if (pvo.cdata.mainType == nType) {
                    list.Add(pvo);
                }
            }
            return list;
        }



        public PromotionVO getMainItem(int mId) {
            PromotionVO mainItem = null;
            m_dicPromotions.TryGetValue(mId, out mainItem);
            return mainItem;
        }

        /// <summary>
        /// Returns null for an unknown mainId; otherwise returns what the main item's getById gives
        /// for sId.
        /// </summary>
        public PromotionSubVO getSubItem(int mId, int sId) {
            PromotionVO mainItem = null;
            m_dicPromotions.TryGetValue(mId, out mainItem);
            if (mainItem == null) {
                return null;
            }
            return mainItem.getById(sId);
        }

        /// <summary>
        /// The changed value is ignored; any bound change only resets the check timer.
        /// </summary>
        private void _onDataChanged(object objData) {
            m_timerCheck.reset();
        }
        /// <summary>
        /// hasPromotionComplete is the OR of the three per-entry flags, and 1 to 3 match entryType
        /// 1 to 3. Only "hasPromotionComplete" is notified, so listeners read the numbered flags
        /// directly.
        /// </summary>
        public bool hasPromotionComplete;
        public bool hasPromotionComplete2;
        public bool hasPromotionComplete3;
        public bool hasPromotionComplete1;
        /// <summary>
        /// Reads the player's current values once, then walks every main item. curDay stays 0 here,
        /// so a needOpenServer condition passes only when its need is 0 or less.
        /// </summary>
        private void _checkPromotions(object para) {
            int curVip = m_mainModel.vipInfo.Level;
            int curLevel = m_mainModel.level;
            int charges = m_mainModel.getRechargesValue();
            int curDay = 0;
            int curMapId = 0;
            // With no mapsInfo, map progress counts as 0.
            if (m_battleModel.mapsInfo != null) {
                curMapId = m_battleModel.mapsInfo.GuanQiaMaxId;
            }
            int curPower = m_mainModel.allPower;
            int curTower = m_towerModel.MaxCanFightTowerLayer;

            bool hasComplete1 = false;
            bool hasComplete2 = false;
            bool hasComplete3 = false;

            foreach (KeyValuePair<int, PromotionVO> kv in m_dicPromotions) {
                PromotionVO mainItem = kv.Value;
                // Promotions that are not open are skipped entirely. Their isHasComplete and sub
                // flags keep their last values and add nothing to the entry flags.
                if (!isOpen(mainItem.mainId)) {
                    continue;
                }
                List<PromotionSubVO> subAll = mainItem.getAll();
                bool hasComplete = false;
                int mainType = mainItem.cdata.mainType;
                foreach (PromotionSubVO subItem in subAll) {
                    // A claimed sub keeps its previous isCompete and does not count toward
                    // hasComplete.
                    if (isUsed(subItem)) {//已经领取
                        continue;
                    }
                    // Starts true so that each "check && isComplete" step ANDs into it. The check
                    // is called first in each step, so every condition's progress current is
                    // refreshed even after an earlier one has failed.
                    bool isComplete = true;
                    switch (mainType) {
                        // Both reward items must be held in the bag in at least the needed counts.
                        case 12:
                            isComplete = _checkItemsCondition(subItem, subItem.cdata.rewardItem1, "rewardItem1")&&isComplete;
                            isComplete = _checkItemsCondition(subItem, subItem.cdata.rewardItem2, "rewardItem2")&&isComplete;
                            break;
                        // These types only refresh the progress values shown to the player. Their
                        // subs are never marked complete.
                        case 1:
                        case 2:
                        case 3:
                            _checkCondition(subItem, curMapId, "needMapId");
                            _checkCondition(subItem, curLevel, "needLevel");
                            _checkCondition(subItem, curPower, "needAllPower");
                            _checkCondition(subItem, curVip, "needVipLevel");
                            isComplete = false;
                            break;
                        // mainType 10, 11 and 1003 subs are never marked complete by this pass.
                        case 10:
                        case 11:
                            isComplete = false;
                            break;
                        case 1003:
                            isComplete = false;
                            break;
                        // All conditions must pass. A condition a sub does not define counts as
                        // passed, so a sub with none is complete.
                        default:
                            isComplete = _checkCondition(subItem, curVip, "needVipLevel")&&isComplete;
                            isComplete = _checkCondition(subItem, curLevel, "needLevel")&&isComplete;
                            isComplete = _checkCondition(subItem, curDay, "needOpenServer")&&isComplete;
                            isComplete = _checkCondition(subItem, curMapId, "needMapId")&&isComplete;
                            isComplete = _checkCondition(subItem, curPower, "needAllPower")&&isComplete;
                            isComplete = _checkCondition(subItem, curTower, "needHeroTowerFloor")&&isComplete;
                            isComplete = _checkFightPetsConditon(subItem)&&isComplete;
                            isComplete = _checkHasPetsConditon(subItem)&&isComplete;
                            isComplete = _checkConsumeCondition(mainItem, subItem, "needConsume")&&isComplete;
                            isComplete = _checkRechargeCondition(mainItem, subItem, "needRecharge")&&isComplete;
                            break;
                    }
                    subItem.isCompete = isComplete;
                    hasComplete = isComplete || hasComplete;
                }
                // For types 4 and 8 the main item never reports complete, even when a sub's
                // isCompete is true.
                if (mainType == 4 || mainType == 8) {
                    hasComplete = false;
                }


                // Callbacks fire only when the flag changes, not on every pass.
                if (mainItem.isHasComplete != hasComplete) {
                    mainItem.isHasComplete = hasComplete;
                    _onPromotionChange(mainItem.mainId, mainItem.isHasComplete);
                }

                // Only entryType 1 to 3 feed the roll-up flags; other entry types are ignored.
                int type = mainItem.cdata.entryType;
                switch (type) {
                    case 1:
                        hasComplete1 = hasComplete1 || hasComplete;
                        break;
                    case 2:
                        hasComplete2 = hasComplete2 || hasComplete;
                        break;
                    case 3:
                        hasComplete3 = hasComplete3 || hasComplete;
                        break;
                }
            }
            hasPromotionComplete1 = hasComplete1;
            hasPromotionComplete2 = hasComplete2;
            hasPromotionComplete3 = hasComplete3;
            hasPromotionComplete = hasComplete3 || hasComplete2 || hasComplete1;
            updateBinding("hasPromotionComplete");
            updateBinding("checking");
        }

        /// <summary>
        /// With no server data yet, a sub counts as unclaimed. Types 12 and 13 compare
        /// FinishDayTimes, others FinishTimes, against totalUseTimes. Example: totalUseTimes 2 and
        /// FinishTimes 2 means claimed.
        /// </summary>
        public bool isUsed(PromotionSubVO svo) {
            if (svo.serverData == null) {
                return false;
            }
            switch (svo.cdata.mainType) {
                case 12:
                case 13:
                    return svo.serverData.FinishDayTimes >= svo.cdata.totalUseTimes;
                default:
                    return svo.serverData.FinishTimes >= svo.cdata.totalUseTimes;
            }
        }
        /// <summary>
        /// Passes when there is no needRecharge condition and fails when the main item has no
        /// server data. mainType 6 measures ActivityPay; every other type measures ActivityDayPay.
        /// </summary>
        private bool _checkRechargeCondition(PromotionVO pVO, PromotionSubVO sVO, string prp) {
            PromotionProgressVO proVO = sVO.getNeedCondition(prp);
            if (proVO == null) {
                return true;
            }
            if (pVO.serverData == null) {
                return false;
            }
            if (pVO.cdata.mainType == 6) {
                proVO.current = pVO.serverData.ActivityData.ActivityPay;
            } else {
                proVO.current = pVO.serverData.ActivityData.ActivityDayPay;
            }
            if (proVO.current >= proVO.need) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern as the recharge check: mainType 7 measures ActivityConsumption and every
        /// other type ActivityDayConsumption.
        /// </summary>
        private bool _checkConsumeCondition(PromotionVO pVO, PromotionSubVO sVO, string prp) {
            PromotionProgressVO proVO = sVO.getNeedCondition(prp);
            if (proVO == null) {
                return true;
            }

            if (pVO.serverData == null) {
                return false;
            }
            if (pVO.cdata.mainType == 7) {
                proVO.current = pVO.serverData.ActivityData.ActivityConsumption;
            } else {
                proVO.current = pVO.serverData.ActivityData.ActivityDayConsumption;
            }
            if (proVO.current >= proVO.need) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The progress is the bag's count of itemId. Example: need 5 and 3 held gives current 3
        /// and a failed check.
        /// </summary>
        private bool _checkItemsCondition(PromotionSubVO sVO, int itemId, string prp) {
            PromotionProgressVO proVO = sVO.getNeedCondition(prp);
            if (proVO == null) {
                return true;
            }
            proVO.current = m_bagModel.getItemCounts(itemId);
            if (proVO.current >= proVO.need) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The first gate compares the number of fighting ghosts with need and returns false
        /// without updating current, which then keeps its old value. The count itself walks
        /// allRolesInfo and counts type 2 entries with quality at or above needFightStar. Example:
        /// need 2, 3 fighting, type 2 qualities [5, 2, 4] and needFightStar 4 give count 2, which
        /// passes.
        /// </summary>
        private bool _checkFightPetsConditon(PromotionSubVO sVO) {
            PromotionProgressVO proVO = sVO.getNeedCondition("needFightCount");
            if (proVO == null) {
                return true;
            }
            int len = m_roleModel.ghostsInfoInFighting.Count;
            if (len < proVO.need) {
                return false;
            }
            int count = 0;
            foreach (RoleListVO vo in m_roleModel.allRolesInfo) {
                if (vo == null || vo.type != 2) {
                    continue;
                }
                int quality = vo.quality;
                if (quality >= sVO.cdata.needFightStar) {
                    count++;
                }
            }
            proVO.current = count;
            if (count >= proVO.need) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fails early, leaving current stale, when fewer ghosts are owned than needed. Otherwise
        /// it counts ghosts whose CyLevel reaches needHasUpgrade and whose Quailty reaches
        /// needHasStar. Example: need 2, pairs (1, 3) and (2, 5), upgrade 1 and star 4 give count
        /// 1, which fails.
        /// </summary>
        private bool _checkHasPetsConditon(PromotionSubVO sVO) {
            PromotionProgressVO proVO = sVO.getNeedCondition("needHasCount");
            if (proVO == null) {
                return true;
            }
            List<StructPetFightFlg> pets = m_roleModel.allGhost;
            int len = pets.Count;
            if (len < proVO.need) {
                return false;
            }
            int count = 0;
            int nQulity = sVO.cdata.needHasStar;
            int nUp = sVO.cdata.needHasUpgrade;
            foreach (StructPetFightFlg info in pets) {
                if (info.CyLevel >= nUp && info.Quailty >= nQulity) {
                    count++;
                }
            }
            proVO.current = count;
            if (count >= proVO.need) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the current value into the progress VO so the UI can show it, then passes when
        /// current is at least need. It also passes when the sub has no such condition.
        /// </summary>
        private bool _checkCondition(PromotionSubVO sVO, int nCurr, string prop) {
            PromotionProgressVO proVO = sVO.getNeedCondition(prop);
            if (proVO != null) {
                proVO.current = nCurr;
                return proVO.current >= proVO.need;
            }
            return true;
        }

        /// <summary>
        /// The same delegate can be added more than once, and each copy is called.
        /// </summary>
        public void addServerDataChangeCallback(OnPromotionServerDataChanged fun, int mainId, int subId = 0) {
            List<OnPromotionServerDataChanged> list = null;
            string key = mainId + "_" + subId;
            m_dicServerDataDelegates.TryGetValue(key, out list);
            if (list == null) {
                list = new List<OnPromotionServerDataChanged>();
                m_dicServerDataDelegates.Add(key, list);
            }
            list.Add(fun);
        }


        /// <summary>
        /// List.Remove drops only the first matching occurrence. An emptied list stays in the
        /// dictionary.
        /// </summary>
        public void removeServerDataChangeCallback(OnPromotionServerDataChanged fun, int mainId, int subId = 0) {
            List<OnPromotionServerDataChanged> list = null;
            string key = mainId + "_" + subId;
            m_dicServerDataDelegates.TryGetValue(key, out list);
            if (list == null) {
                return;
            }
            if (list.Contains(fun)) {
                list.Remove(fun);
            }
        }

        /// <summary>
        /// Duplicates are kept here as well; each added copy is called once per change.
        /// </summary>
        public void addPromotionChangeCallback(OnMainPromotionChanged fun, int mainId) {
            List<OnMainPromotionChanged> list = null;
            m_dicDelegates.TryGetValue(mainId, out list);
            if (list == null) {
                list = new List<OnMainPromotionChanged>();
                m_dicDelegates.Add(mainId, list);
            }
            list.Add(fun);
        }

        /// <summary>
        /// Iterates over a copy, so a callback can add or remove listeners without breaking the
        /// loop.
        /// </summary>
        private void _onPromotionChange(int mainId, bool bComplete) {
            List<OnMainPromotionChanged> list = null;
            m_dicDelegates.TryGetValue(mainId, out list);
            if (list != null) {
                list = new List<OnMainPromotionChanged>(list);
                foreach (OnMainPromotionChanged fun in list) {
                    fun(mainId, bComplete);
                }
            }
        }

        public void removePromotionChangeCallback(OnMainPromotionChanged fun, int mainId) {
            List<OnMainPromotionChanged> list = null;
            m_dicDelegates.TryGetValue(mainId, out list);
            if (list == null) {
                return;
            }
            if (list.Contains(fun)) {
                list.Remove(fun);
            }
        }

        /// <summary>
        /// Rebuilds midnight of the role's creation day by formatting the date and parsing it back,
        /// both steps culture-dependent, then adds createDelayDay days. Example: a role created on
        /// day D at 15:00 with createDelayDay 7 stays inside the window until D+7 at 00:00.
        /// </summary>
        private bool _checkCreatRoleTime(PromotionVO pvo, int now) {
            string timeStr = m_mainModel.createRoleTime.ToShortDateString();
            DateTime t = DateTime.Parse(timeStr + " 00:00:00");
            int timeStamp = Utils.getTimeStamp(t);
            timeStamp += pvo.cdata.createDelayDay * 24 * 3600;
            return now < timeStamp;
        }

        /// <summary>
        /// Finished once the recorded finished-stage count reaches the number of sub items. With no
        /// server data it is never finished.
        /// </summary>
        private bool _checkGetFinished(PromotionVO pvo) {
            if (pvo.serverData == null) {
                return false;
            }
            if (pvo.serverData.ActivityData.RecorderFinishStageIDS.Count >= pvo.getAll().Count) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Differs from isOpen for openType 1. Showing starts 60 seconds after startTime and lasts
        /// until hideTime, so with a start of 10:00:00 the item shows from just after 10:01:00. An
        /// unknown openType, including 0, is never shown.
        /// </summary>
        public bool isShow(int mainId) {
            PromotionVO pvo = getMainItem(mainId);
            if (pvo == null) {
                return false;
            }
            int now = ServerTime.getServerTime();
            switch (pvo.openType) {
                case 1:
                    int t1 = Utils.getTimeStamp(pvo.startTime) + 60;
                    int t2 = Utils.getTimeStamp(pvo.hideTime);
                    return now > t1 && now < t2;
                case 2:
                    return true;
                case 3:
                    return _checkCreatRoleTime(pvo, now);
                case 4:
                    return !_checkGetFinished(pvo);
            }
            return false;
        }

        /// <summary>
        /// openType 0 always counts as ended and type 2 never does. openType 1 ends after endTime,
        /// which can come before hideTime, so an item can be ended but still shown.
        /// </summary>
        public bool isEnd(int mainId) {
            PromotionVO pvo = getMainItem(mainId);
            if (pvo == null) {
                return false;
            }
            int now = ServerTime.getServerTime();
            switch (pvo.openType) {
                case 0:
                    return true;
                case 2:
                    return false;
                case 1:
                    return now > Utils.getTimeStamp(pvo.endTime);
                case 3:
                    return !_checkCreatRoleTime(pvo, now);
                case 4:
                    return _checkGetFinished(pvo);
            }
            return false;
        }

        /// <summary>
        /// Gates _checkPromotions. openType 1 is open strictly between startTime and endTime; an
        /// unknown openType or mainId is closed.
        /// </summary>
        public bool isOpen(int mainId) {
            PromotionVO pvo = getMainItem(mainId);
            if (pvo == null) {
                return false;
            }
            int now = ServerTime.getServerTime();
            switch (pvo.openType) {
                case 1:
                    return now > Utils.getTimeStamp(pvo.startTime) && now < Utils.getTimeStamp(pvo.endTime);
                case 2:
                    return true;
                case 3:
                    return _checkCreatRoleTime(pvo, now);
                case 4:
                    return !_checkGetFinished(pvo);
            }
            return false;
        }

        /// <summary>
        /// 7000 and 7001 answer requestActivityInfo and requestGetReward, 142 answers the card
        /// branch of requestGetReward, and 7003 pushes synced data.
        /// </summary>
        private void _addSockets() {
            addSocketCallBack(7000, _onGetMainPromotionInfo);
            addSocketCallBack(7001, _onPromotionReward);
            addSocketCallBack(7003, _onSycPromotion);
            addSocketCallBack(142, _onGetCard);
        }

        /// <summary>
        /// Failure is signalled by the string "FALSE". On success, the shown gold comes from pay
        /// config 7 when GetCardType is 0 and from pay config 8 otherwise.
        /// </summary>
        private void _onGetCard(SocketReceivedCommandCell cell) {
            MsgGetMonthLifeCardResult result = cell.getData<MsgGetMonthLifeCardResult>();
            if (result.Result == "FALSE") {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultInfo) + "[-]");
                return;
            }
            int num = 0;
            if (result.GetCardType == 0) {
                num = mvcCharge.fetchModel<CCDPayDBModel>().getCCDPayVO(7).buyGiveGold;
            } else {
                num = mvcCharge.fetchModel<CCDPayDBModel>().getCCDPayVO(8).buyGiveGold;
            }
            PopUpTextManager.getInstance().add("[ff7d26]" + WLanguage.getText("获得{0}元宝", num) + "[-]");
        }

        /// <summary>
        /// On success every activity in the message is reapplied; on failure only the message is
        /// shown.
        /// </summary>
        private void _onSycPromotion(SocketReceivedCommandCell cell) {
            MsgSyncActivityUserDataResult result = cell.getData<MsgSyncActivityUserDataResult>();
            if (result.Result == "TRUE") {
                foreach (StructActivityCharacterInfo si in result.ActivityDatas) {
                    _resetPromotionServerData(si);
                }
            } else {
                PopUpTextManager.getInstance().add("[ff0000]" + result.ResultMsg + "[-]");
            }
        }

        /// <summary>
        /// Activity ids with no matching config are ignored. Main-level "_0" listeners are called
        /// here and then again inside _noticeMainDataChanged, so each receives two calls per
        /// update.
        /// </summary>
        private void _resetPromotionServerData(StructActivityCharacterInfo si) {
            PromotionVO pvo = getMainItem(si.ActivityId);
            if (pvo == null) {
                return;
            }
            pvo.resetServerData(si, m_dicServerDataDelegates);
            string key = si.ActivityId + "_0";
            List<OnPromotionServerDataChanged> list = null;
            m_dicServerDataDelegates.TryGetValue(key, out list);
            if (list != null) {
                list = new List<OnPromotionServerDataChanged>(list);
                foreach (OnPromotionServerDataChanged fun in list) {
                    fun(si.ActivityId, 0);
                }
            }
            _noticeMainDataChanged(si.ActivityId);
        }

        /// <summary>
        /// mainType 11 shows its loot through the ghost extraction result; all other types show
        /// text tips. Server data is refreshed in both cases.
        /// </summary>
        private void _onPromotionReward(SocketReceivedCommandCell cell) {
            MsgGetActivityAwardResult result = cell.getData<MsgGetActivityAwardResult>();
            if (result.Result == "TRUE") {
                
                PromotionVO pvo = getMainItem(result.ActivityData.ActivityId);
                if (pvo.cdata.mainType == 11) {
                    m_ghostModel.showGhostExtractResult(result.LootItems);
                } else {
                    _showNormalPromtionRewardsTips(result);
                }
                _resetPromotionServerData(result.ActivityData);
            } else {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
            }
        }

        /// <summary>
        /// Adds one popup per positive currency amount, then one per loot field. Loot whose
        /// equipment or pet template is not found is skipped silently.
        /// </summary>
        private void _showNormalPromtionRewardsTips(MsgGetActivityAwardResult res) {
            if (res.AthleticPoint > 0) {
                PopUpTextManager.getInstance().add(WLanguage.getText("获得竞技点x{0}", res.AthleticPoint));
            }
            if (res.Coin > 0) {
                PopUpTextManager.getInstance().add(WLanguage.getText("获得银币x{0}", res.Coin));
            }
            if (res.Gold > 0) {
                PopUpTextManager.getInstance().add("[ff7d26]" + WLanguage.getText("获得元宝x{0}", res.Gold) + "[-]");
            }
            if (res.PetSoul > 0) {
                PopUpTextManager.getInstance().add(WLanguage.getText("获得魂玉x{0}", res.PetSoul));
            }
            if (res.LootItems != null && res.LootItems.Count > 0) {
                foreach (StructLootInfo loot in res.LootItems) {
                    if (loot.Coin > 0) {
                        PopUpTextManager.getInstance().add(WLanguage.getText("获得银币x{0}", loot.Coin));
                    }
                    if (loot.ItemId > 0) {
                        CEquipmentVO eVO = m_equipDB.getCEquipmentVO(loot.ItemId);
                        if (eVO != null) {
                            string eStr = WLanguage.getText("获得{0}x{1}", eVO.name, loot.ItemCount);
                            PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(eStr, loot.ItemQuality));
                        }
                    }
                    if (loot.PetTempletId > 0) {
                        CPetTemplateVO petVO = m_petDB.getCPetTemplateVO(loot.PetTempletId);
                        if (petVO != null) {
                            string petStr = WLanguage.getText("获得元神{0}", petVO.name);
                            PopUpTextManager.getInstance().add(Utils.getRichColorTextByQuality(petStr, petVO.quality));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Only success is handled; a failed reply changes nothing. The whole reply is stored as
        /// serverData before its ActivityData is applied.
        /// </summary>
        private void _onGetMainPromotionInfo(SocketReceivedCommandCell cell) {
            MsgGetActivityInfoResult result = cell.getData<MsgGetActivityInfoResult>();
            if (result.Result == "TRUE") {
                PromotionVO pvo = getMainItem(result.ActivityId);
                pvo.serverData = result;
                pvo.resetServerData(result.ActivityData, m_dicServerDataDelegates);
                _noticeMainDataChanged(result.ActivityId);
            }
        }

        /// <summary>
        /// After notifying the main-level listeners, a mainType 14 item updates firstChargeState: 0
        /// when there is no data or no pay, 1 when paid but FinishTimes is 0, otherwise 2. The
        /// timer reset then re-runs the checks against the new data.
        /// </summary>
        private void _noticeMainDataChanged(int mId) {
            //通知下主数据
            string key = mId + "_0";
            List<OnPromotionServerDataChanged> list = null;
            m_dicServerDataDelegates.TryGetValue(key, out list);
            if (list != null) {
                list = new List<OnPromotionServerDataChanged>(list);
                foreach (OnPromotionServerDataChanged fun in list) {
                    fun(mId, 0);
                }
            }
            PromotionVO pvo = getMainItem(mId);
            if (pvo.cdata.mainType == 14) {
                if (pvo.serverData == null || pvo.serverData.ActivityData == null || pvo.serverData.ActivityData.ActivityPay == 0) {
                    firstChargeState = 0;
                } else if (pvo.serverData.ActivityData.ActivityPay > 0 && pvo.serverData.ActivityData.FinishTimes == 0) {
                    firstChargeState = 1;
                } else {
                    firstChargeState = 2;
                }
            }
            m_timerCheck.reset();
        }


        /// <summary>
        /// The reply arrives on 7000 and is handled by _onGetMainPromotionInfo.
        /// </summary>
        public void requestActivityInfo(int mainId) {
            MsgGetActivityInfoData data = new MsgGetActivityInfoData();
            data.ActivityId = mainId;
            data.CharacterId = m_mainModel.roleId;
            sendSocket(7000, data);
        }


        /// <summary>
        /// For mainType 10, sId is sent as the card type on 142 and p1 and p2 are unused. Every
        /// other type sends sId as FinishStage on 7001, with p1 and p2 as additional values.
        /// </summary>
        public void requestGetReward(int mId, int sId, int p1 = 0, int p2 = 0) {
            PromotionVO pvo = getMainItem(mId);
            if (pvo.cdata.mainType == 10) {
                MsgGetMonthLifeCardData dataEx = new MsgGetMonthLifeCardData();
                dataEx.CharacterId = m_mainModel.roleId;
                dataEx.GetCardType = sId;
                sendSocket(142, dataEx);
            } else {
                MsgGetActivityAwardData data = new MsgGetActivityAwardData();
                data.CharacterId = m_mainModel.roleId;
                data.ActivityId = mId;
                data.FinishStage = sId;
                data.AdditionalValue1 = p1;
                data.AdditionalValue2 = p2;
                sendSocket(7001, data);
            }
        }



        /// <summary>
        /// An unknown mainId falls back to entry type 3.
        /// </summary>
        public int getEntryTypeByMainId(int mid) {
            PromotionVO pvo = getMainItem(mid);
            if (pvo == null) {
                return 3;
            }
            return pvo.cdata.entryType;
        }

        /// <summary>
        /// The timer is disposed before the bindings are removed, and each listed reference is
        /// dropped before the base cleanup runs.
        /// </summary>
        public override void dispose() {
            if (m_timerCheck != null) {
                m_timerCheck.dispose();
                m_timerCheck = null;
            }
            _removeBindings();
            m_dicServerDataDelegates = null;
            m_dicPromotions = null;
            m_mainModel = null;
            m_cDB = null;
            m_equipDB = null;
            m_ghostModel = null;
            m_petDB = null;
            base.dispose();
        }
    }
}
