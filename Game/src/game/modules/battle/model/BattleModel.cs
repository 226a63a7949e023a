/*
 * Keeps the client-side state for battles and talks to the game server about them: stage progress,
 * the queued next battle, boss tickets and sweeps, hero tower layers, world boss sessions, battle
 * events and auto-fight settings. Each request method fills a message and sends it on a socket
 * command, and the handler registered for that command in `_initModel` stores the reply, updates
 * shared fields and then raises a data binding, a popup or a follow-up command. The central shared
 * state is `m_nextMap`. `requestSwitchMap` queues it, `requestBattle` reads it to build the fight
 * request, and `_onBattleReceived` decides whether it survives into the following battle. Stage
 * lookups such as `isMapOpen` and `getMaps` read `mapsInfo`, so they need the first MAP_INFO reply
 * to have arrived.
 */
using game.common.model;
using game.common.utils;
using game.modules.battle.commands;
using game.modules.battle.model.vo;
using game.modules.battle.views.scripts;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.dragonCity.models;
using game.modules.godMonster.model;
using game.modules.heroTower.model;
using game.modules.map.commands;
using game.modules.mainModule.model;
using game.modules.mozun.model;
using game.service;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using System.Collections.Generic;
using UnityEngine;
using teltabex;
using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.vo;
using teltabex.mvc;



namespace game.modules.battle.model
{

    /// <summary>
    /// Model registered with the framework's model registry. Other models are fetched through
    /// `mvcCharge`, and views listen to the names passed to `updateBinding`.
    /// </summary>
    public class BattleModel : BradaVikModel
    {
        /// <summary>
        /// Boss battle waiting for the ticket-use reply. It is set by `requestUseBossItem` and
        /// cleared by `_onUseBossItem` on success and on failure.
        /// </summary>
        private StartMapBattleVO m_voStartForBossTicket;
        private bool m_bNeedLockMapInfo = false;
        /// <summary>
        /// Battle the player asked to start when entering the world boss. It only becomes the next
        /// map once the server accepts entry.
        /// </summary>
        private StartMapBattleVO WorldBossVO;

        public MsgSyncWorldBossStatusResult SyncWorldBossStatus;
        /// <summary>
        /// Number of cheers, written by three different replies: world boss info, cheer-data and
        /// cheer results.
        /// </summary>
        public int CheerCounts;
        public MsgWorldBossCheerResult WorldBossCheer;
        public MsgGetWorldBossTopTenResult WorldBossTopTen;
        public MsgGetWorldBossInfoResult WorldBossInfoData;
        public bool WorldBossQuitting = false;
        /// <summary>
        /// Reset to 0 on each successful battle-event reply and not otherwise written here.
        /// </summary>
        public int ghostTotal;

        /// <summary>
        /// Last MAP_INFO reply. It stays null until the first reply, and `isMapOpen` and `getMaps`
        /// dereference it.
        /// </summary>
        public MsgGuanQiaResult mapsInfo;

        private MainModel m_mainModel;
        private CBattleTimeDBModel m_battleTimeDB;
        /// <summary>
        /// Chapter id of the highest unlocked stage, taken from the map table when MAP_INFO
        /// arrives.
        /// </summary>
        public int maxCampaginId;
        public string nextMapTip;
        public CMapDBModel mapDB;
        /// <summary>
        /// Maps with an id below 5100001. This list is the only one `getMaps` lists.
        /// </summary>
        private List<CMapVO> m_allNormalMaps;
        private List<CMapVO> m_allAdvMaps;
        public CMapVO pveMapVO;
        public CMapVO heroMapVO;
        /// <summary>
        /// When true, a won hero tower fight queues the next layer automatically. It is set true at
        /// the end of `_initModel`.
        /// </summary>
        public bool heroAutoFighting = false;
        public int battleType
        {
            get { return m_nCurrentBattleType; }
        }
        public CMapVO DragonMapVO = null;
        public string DragonMapName = null;

        /// <summary>
        /// Queued battle for the next fight request. Null means the next fight uses no special
        /// type.
        /// </summary>
        private StartMapBattleVO m_nextMap;
        public MsgEventsInfoResult eventInfo;
        public MsgEventsBuffResult eventBuffInfo;
        public MsgEventsResult eventOpenData;
        public MsgSyncFightInfoResult SyncFightInfo;

        private int CharacterId;
        /// <summary>
        /// Hero tower layer mirrored from HeroTowerModel through a data binding.
        /// `_onBattleReceived` also increments it locally after a win.
        /// </summary>
        private int m_CurrentHeroLayer = 0;
        /// <summary>
        /// Layer that the most recent hero tower battle was fought on. It is captured before any
        /// win increments the current layer.
        /// </summary>
        public int heroTowerLayerOnFighting = 0;
        /// <summary>
        /// Fight type of the last request sent by `requestBattle`. It is exposed through
        /// `battleType`.
        /// </summary>
        private int m_nCurrentBattleType = 0;

        private CEquipmentDBModel m_equipDB;

        public BattleModel()
        { }

        protected override void _initModel()
        {
            base._initModel();
            // The main model is fetched first because `CharacterId` and `_initMapsData` both read
            // its role info.
            m_mainModel = (MainModel)mvcCharge.fetchModel<MainModel>();
            m_battleTimeDB = mvcCharge.fetchModel<CBattleTimeDBModel>();
            m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();

            // Cached once here, so requests use the character id as it stood at init. Some
            // requests use `m_mainModel.roleId` instead.
            CharacterId = m_mainModel.roleInfo.CharacterId;
            

			// This runs before the socket callbacks are registered, and it already sends MAP_INFO.
			// The reply is handled by the callback added on the next line.
			_initMapsData ();
            addSocketCallBack(SocketCommands.MAP_INFO, _onMapInfoReceived);
            addSocketCallBack(SocketCommands.BATTLE_RESULT, _onBattleReceived);
            addSocketCallBack(SocketCommands.FAST_FIGHT_REPORT, _onFightReport);
            addSocketCallBack(SocketCommands.GET_BATTLE_SETTING, _onBattleSettingReport);
            addSocketCallBack(SocketCommands.BATTLE_EVENT_INFO, _onBattleEventInfo);
            addSocketCallBack(SocketCommands.BATTLE_EVENT_RECIVE, _onGetedBattleEvent);
            addSocketCallBack(SocketCommands.BATTLE_EVENT_BUFF, _onReciveBattleEventBuff);
            addSocketCallBack(SocketCommands.BATTLE_SUM_INFO, _onSyncBattleInfo);
            addSocketCallBack(SocketCommands.SET_BATTLE_SETTING, BattleSettingCommitResult);
            addSocketCallBack(SocketCommands.USE_BOSS_ITEM, _onUseBossItem);
            addSocketCallBack(SocketCommands.ENTER_WORLD_BOSS, _onEnterWorldBoss);
            addSocketCallBack(SocketCommands.SYNC_WORLD_BOSS_STATUS, _onWorldBossSync);
            addSocketCallBack(SocketCommands.WORLD_BOSS_TOPTEN, _onWorldBossTopTen);
            addSocketCallBack(SocketCommands.GET_WORLD_BOSS_INFO, _onWorldBossInfoResult);
            addSocketCallBack(SocketCommands.WORLD_BOSS_CHEER, _onWorldBossCheerResult);
            addSocketCallBack(SocketCommands.WORLD_BOSS_REVIVE, _onWorldBossReviveResult);
            addSocketCallBack(SocketCommands.WORLD_BOSS_QUIT, _onWorldBossQuitResult);
            addSocketCallBack(SocketCommands.GET_WORLD_BOSS_CHEER_INFO, _onWorldBossCheerDataResult);
            addSocketCallBack(SocketCommands.SWEEP_BOSS, _onSweepBossResult);
            // Keeps `m_CurrentHeroLayer` in step whenever HeroTowerModel's CurrentTowerLayer
            // binding fires.
            mvcCharge.fetchModel<HeroTowerModel>().addDataBinding(_onHeroLayerUpdate, "CurrentTowerLayer");
            heroAutoFighting = true;
        }

        /// <summary>
        /// Handles the sweep reply. A "FALSE" result shows the message in red and changes nothing.
        /// Otherwise it stores the remaining boss times and pops one green line for each positive
        /// reward.
        /// </summary>
        private void _onSweepBossResult(SocketReceivedCommandCell cell)
        {
            MsgFastFightBossResult result = cell.getData<MsgFastFightBossResult>();
            if (result.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(result.ResultMsg) + "[-]");
                return;
            }
            m_mainModel.fightBossTimes = result.FightBossTimes;
            if (result.Exp > 0)
                PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("获得经验：{0}", result.Exp) + "[-]");
            if(result.Coin>0)
                PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("获得银币：{0}", result.Coin) + "[-]");
            if (result.TowerCoin > 0)
                PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("获得塔币：{0}", result.TowerCoin) + "[-]");
            if (result.SoulPoint > 0)
                PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("获得积分：{0}", result.SoulPoint) + "[-]");
            // Each loot entry pops its coloured item name. When the loot carries a coin value, the
            // line also names the coins it was sold for.
            foreach (StructLootInfo loot in result.LootInfo)
            {
                string itemName;
                if (loot.Coin > 0)
                {
                    itemName = WLanguage.getText("{0},卖掉获得:{1}银币", getItemName(loot.ItemId, loot.ItemQuality, loot.ItemCount), loot.Coin);
                }
                else
                {
                    itemName = getItemName(loot.ItemId, loot.ItemQuality, loot.ItemCount);
                }
                PopUpTextManager.getInstance().add(itemName);
            }
        }

        private void _onHeroLayerUpdate(object objData)
        {
            m_CurrentHeroLayer = mvcCharge.fetchModel<HeroTowerModel>().CurrentTowerLayer;
        }

        public StartMapBattleVO getNextMap()
        {
            return m_nextMap;
        }

        /// <summary>
        /// On failure the server message is shown and the queued boss battle is dropped. On success
        /// the battle stored by `requestUseBossItem` is started through StartMapBattleCommand.
        /// </summary>
        private void _onUseBossItem(SocketReceivedCommandCell cell)
        {
            MsgAddFightBossTimesResult result = cell.getData<MsgAddFightBossTimesResult>();
            if (result.Result == "FALSE")
            {
                MsgBox.alert(result.ResultMsg, WLanguage.getText("温馨提示"));
                m_voStartForBossTicket = null;
                return;
            }
            sendCommand<StartMapBattleCommand>(m_voStartForBossTicket);
            m_voStartForBossTicket = null;
        }

        /// <summary>
        /// Splits every map in the map table into two lists by id. Ids below 5100001 are normal
        /// stages and the rest go to the second list. It then selects the role's current stage and
        /// asks the server for progress.
        /// </summary>
        private void _initMapsData()
        {
            mapDB = (CMapDBModel)mvcCharge.fetchModel<CMapDBModel>();
            m_allNormalMaps = new List<CMapVO>();
            m_allAdvMaps = new List<CMapVO>();
            Dictionary<int, game.common.vo.ObjectVO> tb = mapDB.getCollection();

            foreach (KeyValuePair<int, game.common.vo.ObjectVO> vo in tb)
            {
                // Table values are typed as ObjectVO, so the value is cast through object to
                // CMapVO.
                CMapVO map = (CMapVO)(object)vo.Value;
                if (map.id < 5100001)
                {
                    m_allNormalMaps.Add(map);
                }
                else
                {
                    m_allAdvMaps.Add(map);
                }
            }
            setCurrentMapId(m_mainModel.roleInfo.GameLevel);
            requestMapInfo();
        }

        /// <summary>
        /// Ids that are not in the map table leave `pveMapVO` unchanged instead of clearing it.
        /// </summary>
        public void setCurrentMapId(int id)
        {
            var vo = mapDB.getCMapVO(id);
            if (vo != null)
            {
                pveMapVO = vo;
            }
        }

        /// <summary>
        /// A stage is open when its id is at or below the highest unlocked id. For example, with
        /// GuanQiaMaxId 1005, id 1005 is open and 1006 is not.
        /// </summary>
        public bool isMapOpen(int id)
        {
            return id <= mapsInfo.GuanQiaMaxId;
        }

        /// <summary>
        /// Queues the next battle and sets the tip shown to the player. Passing null returns the
        /// next fight to a plain request.
        /// </summary>
        public void requestSwitchMap(StartMapBattleVO vo = null)
        {
            m_nextMap = vo;
            if (vo == null)
            {
                nextMapTip = WLanguage.getText("下一场回到普通关卡");
            }
            else
            {
                switch (vo.battleType)
                {
                    // Only a normal stage change is sent to the server here, as SWITCH_MAP with
                    // the stage's chapter and id. The other types only set the tip and are sent
                    // with the fight request.
                    case StartMapBattleVO.BATTLE_TYPE_NORMAL:
                        nextMapTip = WLanguage.getText("下一场更换关卡：{0}", vo.battleMap.mapVO.name);
                        CMapVO map = vo.battleMap.mapVO;
                        MsgSetFightSceneData cs = new MsgSetFightSceneData();
                        cs.CharacterId = m_mainModel.roleId;
                        cs.SeceneId = map.chapterId;
                        cs.GuanQiaId = map.id;
                        sendSocket(SocketCommands.SWITCH_MAP, cs);
                        break;

                    case StartMapBattleVO.BATTLE_TYPE_BOSS:
                        nextMapTip = WLanguage.getText("下一场挑战BOSS：{0}【{1}】", vo.battleMap.mapVO.name, vo.battleMap.mapVO.bossName);
                        break;
                    case StartMapBattleVO.BATTLE_TYPE_ARENS:
                        nextMapTip = WLanguage.getText("下一场挑战竞技场对手:【{0}】", vo.arenaTarget.Enemy.RoleName);
                        break;
                    case StartMapBattleVO.BATTLE_TYPE_WORLDBOSS:
                        nextMapTip = WLanguage.getText("下一场挑战世界BOSS");
                        break;
                    case StartMapBattleVO.BATTLE_TYPE_HERO:
                        // The layer in the tip comes from the bound `m_CurrentHeroLayer`, not from
                        // the queued battle.
                        nextMapTip = WLanguage.getText("下一场挑战武神塔:【第{0}层】", m_CurrentHeroLayer);
                        heroMapVO = vo.battleMap.mapVO;
                        break;
                    case StartMapBattleVO.BATTLE_TYPE_GODMONSTER:
                        nextMapTip = WLanguage.getText("下一场挑战【秘境Boss】");
                        break;
                    case StartMapBattleVO.BATTLE_DRAGON:
                        // Reads `m_nextMap`, which was set to `vo` at the top of the method.
                        DragonMapVO = m_nextMap.battleMap.mapVO;
                        nextMapTip = WLanguage.getText("下一场组队战:【{0}】", DragonMapVO.name);
                        break;
                    case StartMapBattleVO.BATTLE_MOZUN:
                        nextMapTip = WLanguage.getText("下一场【挑战魔尊】");
                        break;
                    case StartMapBattleVO.BATTLE_MOZUN_GRAB:
                        nextMapTip = WLanguage.getText("下一场【抢夺魔尊】");
                        break;
                }
                
            }
        }

        public void requestMapInfo()
        {
            MsgGuanQiaData cs = new MsgGuanQiaData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.MAP_INFO, cs);
        }

		/// <summary>
		/// Replaces the current stage with the server's, and takes the highest unlocked chapter
		/// from the map table entry of GuanQiaMaxId. Listeners are notified through the "mapsInfo"
		/// binding.
		/// </summary>
		private void _onMapInfoReceived(SocketReceivedCommandCell cell)
        {
            mapsInfo = cell.getData<MsgGuanQiaResult>();
            pveMapVO = mapDB.getCMapVO(mapsInfo.GuanQiaId);
            CMapVO lastMap = mapDB.getCMapVO(mapsInfo.GuanQiaMaxId);
            maxCampaginId = lastMap.chapterId;
            updateBinding("mapsInfo");
        }

        /// <summary>
        /// Builds the stage list for one chapter from the normal maps, in table order. Stages at or
        /// below the highest unlocked id are open. Only stages strictly below it can be swept,
        /// since the newest unlocked boss has not been beaten yet.
        /// </summary>
        public List<BattleMapVO> getMaps(int nCampaignId, out int lastOpenIndex)
        {
            // Counts open stages starting from -1, so the out value is the open count minus one.
            // For example, with stages 101 to 103 and max id 102, the value is 1, stage 101 is
            // sweepable, and it stays -1 if none are open.
            int lastOpenedIndi = -1;
            List<CMapVO> inList = m_allNormalMaps;
            List<BattleMapVO> retList = new List<BattleMapVO>();
            int mapMaxId = mapsInfo.GuanQiaMaxId;
            
            foreach (CMapVO cmapVO in inList)
            {
                if (cmapVO.chapterId == nCampaignId)
                {
                    BattleMapVO vo = new BattleMapVO();
                    vo.mapVO = cmapVO;
                    if (cmapVO.id <= mapMaxId)
                    {
                        vo.isOpen = true;
                        vo.canSweepBoss = cmapVO.id < mapMaxId;
                        lastOpenedIndi++;
                    }
                    else
                    {
                        vo.isOpen = false;
                    }
                    retList.Add(vo);
                }
            }
            

            lastOpenIndex = lastOpenedIndi;
            return retList;
        }

        /// <summary>
        /// Builds the fight request from the queued battle. Each battle type adds only the fields
        /// it needs: boss stage, arena rival, team members and difficulty, or the mozun fight type
        /// and rob target.
        /// </summary>
        public void requestBattle()
        {
			NGUIDebug.Log("====开始请求战报-Model====" + m_mainModel);
            MsgFightData cs = new MsgFightData();
            cs.CharacterId = CharacterId;
            if (m_nextMap != null)
            {
                cs.FightType = m_nextMap.battleType;
                switch (m_nextMap.battleType)
                {
                    case StartMapBattleVO.BATTLE_TYPE_BOSS:
					    cs.BossGuanQia = m_nextMap.battleMap.mapVO.id;
                  		break;
                    case StartMapBattleVO.BATTLE_TYPE_ARENS:
                        cs.RivalId = m_nextMap.arenaTarget.Enemy.Id;
                        break;
                    case StartMapBattleVO.BATTLE_DRAGON:
                        cs.TeamMember.AddRange(m_nextMap.teamMember);
                        cs.TeamFightGuanQia = m_nextMap.teamGuanKa;
                        cs.TeamFightDifficulty = m_nextMap.teamDifficulty;
                        break;
                    case StartMapBattleVO.BATTLE_MOZUN:
                        cs.MoZunFightType = m_nextMap.moZunFightType;
                        cs.TeamFightGuanQia = m_nextMap.teamGuanKa;
                        break;
                    case StartMapBattleVO.BATTLE_MOZUN_GRAB:
                        cs.MoZunFightType = m_nextMap.moZunFightType;
                        cs.MoZunRobEnemyIndex = m_nextMap.moZunRobEnemyIndex;          //抢夺的对象
                        cs.TeamFightGuanQia = m_nextMap.teamGuanKa;
                        break;
                }
            }
            // With no queued battle, FightType keeps the message's default, and that is recorded
            // as the current battle type.
            m_nCurrentBattleType = cs.FightType;
            sendSocket(SocketCommands.BATTLE_RESULT, cs);
        }

        /// <summary>
        /// Timer callback with the signature `addTimeout` expects. It simply repeats the fight
        /// request.
        /// </summary>
        private void reStartBattle(object obj)
        {
            requestBattle();
        }

        /// <summary>
        /// A failed reply has two paths. During a world boss, the boss is treated as over: the
        /// queue is cleared and a fight is requested at once. Otherwise the error is shown, the
        /// queue is dropped and the request is retried after 15000 ms.
        /// </summary>
        private void _onBattleReceived(SocketReceivedCommandCell cell)
        {
            MsgFightResult vo = cell.getData<MsgFightResult>();
            if (vo.Result == "FALSE")
            {
                if (m_nextMap != null && m_nextMap.battleType == StartMapBattleVO.BATTLE_TYPE_WORLDBOSS)
                {
                    m_nextMap = null;
                    nextMapTip = null;
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("世界BOSS战已经结束,自动进入副本关卡") + "[-]");
                    requestBattle();
                }
                else
                {
                    string tip = WLanguage.getText("战场数据出错：{0}，15秒后将自动重新请求战斗", WLanguage.getText( vo.ResultInfo));
                    PopUpTextManager.getInstance().add(tip);
                    m_nextMap = null;
                    WTimerManager.Instance.addTimeout(reStartBattle, 15000u, null);
                }
                return;
            }
            // A non-zero GuanQia moves the role's current level. The max level only rises, never
            // falls.
            if (vo.GuanQia != 0)
            {
                if (m_mainModel.roleInfo.GameLevel != vo.GuanQia)
                {
                    m_mainModel.roleInfo.GameLevel = vo.GuanQia;
                    if (m_mainModel.roleInfo.GameMaxLevel < vo.GuanQia)
                    {
                        m_mainModel.roleInfo.GameMaxLevel = vo.GuanQia;
                    }
                }
                setCurrentMapId(vo.GuanQia);
            }

            // Stays true unless the hero tower branch keeps the queued battle for another round.
            // When true, the next-map tip is cleared before playback.
            bool needClearNextMap = true;

            if (m_nextMap != null)
            {
                // The queue is cleared before the switch so each case can decide whether to
                // restore it. A world boss entry is left queued, so it repeats until a status sync
                // or failed reply removes it.
                StartMapBattleVO backupNextMap = m_nextMap;
                if (m_nextMap.battleType != StartMapBattleVO.BATTLE_TYPE_WORLDBOSS)
                {
                    m_nextMap = null;
                }
                switch (backupNextMap.battleType)
                {
                    case StartMapBattleVO.BATTLE_TYPE_BOSS:
                        // A boss win refreshes MAP_INFO so newly unlocked stages appear.
                        m_mainModel.fightBossTimes = vo.FightBossTimes;
                        if (vo.FResult == MsgFightResult.FightResult.WIN)
                        {
                            requestMapInfo();
                        }
                        break;

                    case StartMapBattleVO.BATTLE_TYPE_HERO:
                        heroTowerLayerOnFighting = m_CurrentHeroLayer;
                        if (vo.FResult == MsgFightResult.FightResult.WIN)
                        {
                            // For example, winning on layer 7 with MaxTowerLayer 7 makes the
                            // counter 8. That is above the top, so the next fight returns to
                            // normal stages.
                            m_CurrentHeroLayer++;

                            if (m_CurrentHeroLayer > mvcCharge.fetchModel<HeroTowerModel>().MaxTowerLayer)
                            {
                                m_nextMap = null;
                                nextMapTip = WLanguage.getText("下一场回到普通关卡");
                            }
                            else if (heroAutoFighting)
                            {
                                m_nextMap = backupNextMap;
                                needClearNextMap = false;
                                nextMapTip = WLanguage.getText("下一场挑战武神塔:【第{0}层】", m_CurrentHeroLayer);
                            }
                            
                        }
                        break;

                    // These cases only ask the owning feature models to refresh their data after
                    // the fight.
                    case StartMapBattleVO.BATTLE_DRAGON:
                        mvcCharge.fetchModel<DragonCityModel>().requestTeamFightInfo();
                        break;

                    case StartMapBattleVO.BATTLE_TYPE_GODMONSTER:
                        mvcCharge.fetchModel<GodMonsterModel>().requestBeastFam();
                        break;

                    case StartMapBattleVO.BATTLE_MOZUN:
                        mvcCharge.fetchModel<MozunModel>().requestMozunInfo(1, 0);
                        break;

                    case StartMapBattleVO.BATTLE_MOZUN_GRAB:
                        mvcCharge.fetchModel<MozunModel>().requestGrabInfo(1);
                        mvcCharge.fetchModel<MozunModel>().requestMozunInfo(1, 0);
                        break;                        
                }
            }
            if (needClearNextMap)
            {
                nextMapTip = null;
            }            

            // Playback starts after all state updates, so the battle view sees the new level and
            // queue.
            sendCommand<PlayBattleCommand>(vo);
        }

        public void requestFightReport(int fightType)
        {
            MsgFastFightData cs = new MsgFastFightData();
            cs.FightType = fightType;
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.FAST_FIGHT_REPORT, cs);
        }

        private void _onFightReport(SocketReceivedCommandCell cell)
        {
            MsgFastFightResult vo = cell.getData<MsgFastFightResult>();
            sendCommand<BattleReportShowCommand>(vo);
        }

        /// <summary>
        /// Saves the requested battle and asks to enter. Nothing is queued until
        /// `_onEnterWorldBoss` gets a "TRUE" result.
        /// </summary>
        public void requestEnterWorldBoss(StartMapBattleVO vo)
        {
            WorldBossVO = vo;
            MsgEnterInWordBossData cs = new MsgEnterInWordBossData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.ENTER_WORLD_BOSS, cs);

        }

        private void _onEnterWorldBoss(SocketReceivedCommandCell cell)
        {
            MsgSyncWorldBossStatusResult rt = cell.getData<MsgSyncWorldBossStatusResult>();
            if (rt.Result == "TRUE")
            {
                // On success the world boss becomes the queued battle, info and cheer data are
                // fetched, quit and buff state are reset, and the battle window is opened.
                requestSwitchMap(WorldBossVO);

                requestWorldBossInfo();

                WorldBossQuitting = false;
                eventBuffInfo = null;
                requestWorldBossCheerData();
                sendCommand<OpenWindowCommand>(new WindowVO("BattleWindow", null));

            }
            else
            {
                MsgBox.alert(WLanguage.getText(rt.ResultMsg), WLanguage.getText("温馨提示"));
            }
        }

        private void requestWorldBossCheerData()
        {
            MsgGetWorldBossFightCheerData cs = new MsgGetWorldBossFightCheerData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.GET_WORLD_BOSS_CHEER_INFO, cs);
        }

        /// <summary>
        /// Stores the cheer count and fires the "WorldBossCheer" binding.
        /// </summary>
        private void _onWorldBossCheerDataResult(SocketReceivedCommandCell cell)
        {
            MsgGetWorldBossFightCheerResult rt = cell.getData<MsgGetWorldBossFightCheerResult>();
            if (rt.Result == "TRUE")
            {
                CheerCounts = rt.CheerTimes;
                updateBinding("WorldBossCheer");
            }
            else
            {
                MsgBox.alert(WLanguage.getText(rt.ResultMsg), "世界BOSS鼓舞信息返回");
            }
        }

        private void requestWorldBossInfo()
        {
            MsgGetWorldBossInfoData cs = new MsgGetWorldBossInfoData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.GET_WORLD_BOSS_INFO, cs);
        }

        /// <summary>
        /// The whole reply is kept in `WorldBossInfoData` even on failure. Only a success updates
        /// the cheer count.
        /// </summary>
        private void _onWorldBossInfoResult(SocketReceivedCommandCell cell)
        {
            WorldBossInfoData = cell.getData<MsgGetWorldBossInfoResult>();
            if (WorldBossInfoData.Result == "TRUE")
            {
                CheerCounts = WorldBossInfoData.CheerCounts;
            }
            else
            {
                MsgBox.alert(WLanguage.getText(WorldBossInfoData.ResultMsg), WLanguage.getText("温馨提示"));
            }
        }

        /// <summary>
        /// Status is stored and the binding fires on success. When the boss is no longer alive, the
        /// queued battle is replaced by null so later fights leave the world boss.
        /// </summary>
        private void _onWorldBossSync(SocketReceivedCommandCell cell)
        {
            SyncWorldBossStatus = cell.getData<MsgSyncWorldBossStatusResult>();
            if (SyncWorldBossStatus.Result == "TRUE")
            {
                updateBinding("SyncWorldBossStatus");
                if (SyncWorldBossStatus.IsAlive == 0)
                {
                    requestSwitchMap(null);
                }
            }
        }

        public void requestWorldBossQuit()
        {
            MsgEnterOutWordBossData cs = new MsgEnterOutWordBossData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.WORLD_BOSS_QUIT, cs);
        }

        private void _onWorldBossQuitResult(SocketReceivedCommandCell cell)
        {
            MsgEnterOutWordBossResult rt = cell.getData<MsgEnterOutWordBossResult>();
            if (rt.Result == "TRUE")
            {
                
            }
            else
            {
                MsgBox.alert(WLanguage.getText(rt.ResultMsg), WLanguage.getText("世界BOSS基本信息返回"));
            }
        }

        public void requestWorldBossRanklist()
        {
            MsgGetWorldBossTopTenData cs = new MsgGetWorldBossTopTenData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.WORLD_BOSS_TOPTEN, cs);
        }

        private void _onWorldBossTopTen(SocketReceivedCommandCell cell)
        {
            // The reply is stored before checking its result. A failure shows an alert and fires
            // no binding.
            WorldBossTopTen = cell.getData<MsgGetWorldBossTopTenResult>();
            if (WorldBossTopTen.Result == "TRUE")
            {
                updateBinding("WorldBossTopTen");
            }
            else
            {
                MsgBox.alert(WLanguage.getText(WorldBossTopTen.ResultMsg), WLanguage.getText("排名出错"));
            }
        }

        public void requestWorldBossCheer()
        {
            MsgWorldBossCheerData cs = new MsgWorldBossCheerData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.WORLD_BOSS_CHEER, cs);
        }

        private void _onWorldBossCheerResult(SocketReceivedCommandCell cell)
        {
            MsgWorldBossCheerResult rt = cell.getData<MsgWorldBossCheerResult>();
            if (rt.Result == "TRUE")
            {
                CheerCounts = rt.CheerCounts;
                updateBinding("WorldBossCheer");
            }
            else
            {
                PopUpTextManager.getInstance().add(WLanguage.getText(rt.ResultMsg));
            }
        }

        public void requestWorldBossRevive()
        {
            MsgWorldBossReviveData cs = new MsgWorldBossReviveData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.WORLD_BOSS_REVIVE, cs);
        }

        /// <summary>
        /// After a successful revive, the running battle is stopped and a new one is requested
        /// through BattleControl.
        /// </summary>
        private void _onWorldBossReviveResult(SocketReceivedCommandCell cell)
        {
            MsgWorldBossReviveResult rt = cell.getData<MsgWorldBossReviveResult>();
            if (rt.Result == "TRUE")
            {
                BattleControl.Instance.stopAndRequestNewBattle();
            }
            else
            {
                MsgBox.alert(WLanguage.getText(rt.ResultMsg), WLanguage.getText("温馨提示"));
            }
        }

        /// <summary>
        /// Stores the fight summary sync and notifies views through the "SyncFightInfo" binding.
        /// </summary>
        private void _onSyncBattleInfo(SocketReceivedCommandCell cell)
        {
            SyncFightInfo = cell.getData<MsgSyncFightInfoResult>();
            updateBinding("SyncFightInfo");
        }

        private void _onBattleEventInfo(SocketReceivedCommandCell cell)
        {
            eventInfo = cell.getData<MsgEventsInfoResult>();
        }

        /// <summary>
        /// True while the world boss is queued. It stays queued across battles until a sync reports
        /// the boss dead or a fight request fails.
        /// </summary>
        public bool getWorldBossIsFighting()
        {
            if (m_nextMap != null
                && m_nextMap.battleType == StartMapBattleVO.BATTLE_TYPE_WORLDBOSS)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only while a mozun challenge is queued. A grab fight does not count.
        /// </summary>
        public bool getMozunIsFighting()
        {
            if (m_nextMap != null && m_nextMap.battleType == StartMapBattleVO.BATTLE_MOZUN)
            {
                return true;
            }
            return false;
        }

        public void requestBattleEvent()
        {
            MsgEventsData cs = new MsgEventsData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.BATTLE_EVENT_RECIVE, cs);
        }

        /// <summary>
        /// Handles a claimed battle event. A "FALSE" result shows an error and keeps the old event
        /// fields except `eventOpenData`. Success resets `ghostTotal`, refreshes the bag when a
        /// chest dropped loot, and then fires the binding.
        /// </summary>
        private void _onGetedBattleEvent(SocketReceivedCommandCell cell)
        {
            eventOpenData = cell.getData<MsgEventsResult>();
            if (eventOpenData.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("战斗事件,出错了") + "[-]");
                return;
            }
            ghostTotal = 0;
            if (eventOpenData.EventType == (int)BattleEvent.EventType.CHEST)
            {
                if (eventOpenData.EventChests.LootInfo.Count > 0)
                {
                    mvcCharge.fetchModel<BagModel>().requestBagInfo();
                }
            }
            updateBinding("eventOpenData");
        }

        private void _onReciveBattleEventBuff(SocketReceivedCommandCell cell)
        {
            eventBuffInfo = cell.getData<MsgEventsBuffResult>();
        }

        /// <summary>
        /// Returns the buff from the buff table while it still has rounds left, otherwise null.
        /// `eventBuffInfo` must be set first, and entering the world boss resets it to null.
        /// </summary>
        public CbuffVO getEventBuffInfo()
        {
            CbuffDBModel cbuffDB = mvcCharge.fetchModel<CbuffDBModel>();
            if (eventBuffInfo.EventBuff.BuffRound > 0)
            {
                return cbuffDB.getCbuffVO(eventBuffInfo.EventBuff.BuffId);
            }
            return null;
        }

        public void requestBattleSetting()
        {
            MsgGetAutoFightIngoData cs = new MsgGetAutoFightIngoData();
            cs.CharacterId = CharacterId;
            sendSocket(SocketCommands.GET_BATTLE_SETTING, cs);
        }

        /// <summary>
        /// A "TRUE" result hands the settings to BattleSettingCommand. Any other result shows the
        /// result string in red.
        /// </summary>
        private void _onBattleSettingReport(SocketReceivedCommandCell cell)
        {
            MsgGetAutoFightIngoResult result = cell.getData<MsgGetAutoFightIngoResult>();
            if (result.Result == "TRUE")
            {
                sendCommand<BattleSettingCommand>(result);
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.Result) + "[-]");
            }
        }

        /// <summary>
        /// The passed message is changed in place to carry the character id before sending.
        /// </summary>
        public void requestBattleSettingCommit(MsgSetAutoFightInfoData setting)
        {
            setting.CharacterId = CharacterId;

            sendSocket(SocketCommands.SET_BATTLE_SETTING, setting);
        }

        private void BattleSettingCommitResult(SocketReceivedCommandCell cell)
        {
            MsgSetAutoFightInfoResult vo = cell.getData<MsgSetAutoFightInfoResult>();
            if (vo.Result == "TRUE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("保存完成"));
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(vo.Result) + "[-]");
            }
        }

        public bool isCampainOpen(int n)
        {
            return n <= maxCampaginId;
        }

        /// <summary>
        /// Falls back to the highest unlocked chapter when there is no current stage or its chapter
        /// id is 0.
        /// </summary>
        public int getCurrentFightCampaginId()
        {
            if (pveMapVO == null)
            {
                return maxCampaginId;
            }
            if (pveMapVO.chapterId == 0)
            {
                return maxCampaginId;
            }
            return pveMapVO.chapterId;
        }

        /// <summary>
        /// Reads the main model's boss count, which boss battle results and sweep replies update.
        /// </summary>
        public bool canFightBoss()
        {
            return m_mainModel.fightBossTimes > 0;
        }

        public int getBossTimesRemined()
        {
            return m_mainModel.fightBossTimes;
        }

        /// <summary>
        /// Stores the battle so `_onUseBossItem` can start it once the server confirms the ticket.
        /// </summary>
        public void requestUseBossItem(StartMapBattleVO vo)
        {
            m_voStartForBossTicket = vo;
            MsgAddFightBossTimesData cs = new MsgAddFightBossTimesData();
            cs.CharacterId = m_mainModel.roleId;
            sendSocket(SocketCommands.USE_BOSS_ITEM, cs);
        }

        
        /// <summary>
        /// Cooldown from the fight's stand time minus one second per action, floored at 5 seconds,
        /// plus 3 seconds after a loss. For example, stand time 20 with 4 fights gives 16, or 19 on
        /// a loss. Stand time 6 gives 5.
        /// </summary>
        public uint getWaittingTime(int battleType, bool win, int standTime, uint nFights, uint delay)
        {
            uint actionDura = nFights * delay / 1000;
            float cdTime = Mathf.Max(standTime - (float)nFights, 5f);

            if (!win)
            {
                cdTime += 3f;
            }
            NGUIDebug.Log("战斗类型" + battleType + "是否胜利" + win + "战斗总时间" + standTime + "出手次数" + nFights + "计算CD" + cdTime);         
            // The float is truncated when cast to uint.
            return (uint)cdTime;
        }

        /// <summary>
        /// Cooldown looked up from the battle time table. Arena uses row 1001 and world boss uses
        /// row 1002. Other types use the role level rounded up to a multiple of 10, so levels 1 to
        /// 10 use row 10 and level 25 uses row 30.
        /// </summary>
        public uint getWaittingTime(int battleType, bool win, int nRounds)
        {
            int timeTableIndex;

            switch (battleType)
            {
                case StartMapBattleVO.BATTLE_TYPE_ARENS:
                    timeTableIndex = 1001;
                    break;
                case StartMapBattleVO.BATTLE_TYPE_WORLDBOSS:
                    timeTableIndex = 1002;
                    break;
                default:
                    timeTableIndex = ((m_mainModel.roleInfo.Level - 1) / 10 + 1) * 10;
                    break;
            }
            int cdTime;
            
            var battleTimeVO = m_battleTimeDB.getCBattleTimeVO(timeTableIndex);
            // Only level rows scale with rounds: one second less for each round above baseRounds
            // and one more for each round below. For example, with baseTime 20 and baseRounds 8,
            // 11 rounds gives 17 (at least miniTime) and 5 rounds gives 23 (at most maxTime).
            if (timeTableIndex < 1000)
            {
                if (nRounds == battleTimeVO.baseRounds)
                {
                    cdTime = battleTimeVO.baseTime;
                }
                else if (nRounds > battleTimeVO.baseRounds)
                {
                    cdTime = battleTimeVO.baseTime - (nRounds - battleTimeVO.baseRounds);
                    cdTime = cdTime > battleTimeVO.miniTime ? cdTime : battleTimeVO.miniTime;
                }
                else
                {
                    cdTime = battleTimeVO.baseTime - (nRounds - battleTimeVO.baseRounds);
                    cdTime = cdTime < battleTimeVO.maxTime ? cdTime : battleTimeVO.maxTime;
                }
            }
            else
            {
                cdTime = battleTimeVO.baseTime;
            }
            
            

            // Losses add the row's addByDead to every type, including the fixed arena and world
            // boss rows.
            if (!win)
            {
                cdTime += battleTimeVO.addByDead;
            }
            return (uint)cdTime;

        }
       

        /// <summary>
        /// Entry point for a stage click. Closed stages are refused. Boss fights also check the
        /// stage's level requirement and the remaining boss times before starting.
        /// </summary>
        public void tryFightMap(BattleMapVO voMap, bool isBoss)
        {
                if (!voMap.isOpen)
                {
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("关卡尚未开启，无法挑战") + "[-]");
                    return;
                }
                if (isBoss)
                {
                    if (m_mainModel.level < voMap.mapVO.needLevel)
                    {
                        PopUpTextManager.getInstance().add(WLanguage.getText("等级不够，需要到达{0}级才可挑战", voMap.mapVO.needLevel));
                    }
                    else if (!canFightBoss())
                    {
                        // With no boss times left, a dialog asks about a ticket and passes the
                        // stage on to `_decideUserBossItem`.
                        MsgBox.ask(WLanguage.getText("今日挑战BOSS次数已用完，是否使用一张BOSS挑战券？"), WLanguage.getText("温馨提示"), _decideUserBossItem, string.Empty, voMap);
                    }
                    else
                    {
                        StartMapBattleVO vo = _getBattleStartVO(true, voMap);
                        sendCommand<StartMapBattleCommand>(vo);
                    }
                }
                else
                {
                    StartMapBattleVO vo = _getBattleStartVO(false, voMap);
                    sendCommand<StartMapBattleCommand>(vo);
                }
            
        }

        /// <summary>
        /// Acts only on button 2 of the dialog. The ticket request is sent only when the bag holds
        /// at least one item 500003.
        /// </summary>
        private void _decideUserBossItem(int button, object objParams)
        {
            if (button == 2)
            {
                BagModel bagModel = mvcCharge.fetchModel<BagModel>();
                if (bagModel.getItemCounts(500003) <= 0)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("BOSS挑战券的数量不足"));
                }
                else
                {
                    requestUseBossItem(_getBattleStartVO(true, (BattleMapVO)objParams));
                }
            }
        }

        /// <summary>
        /// Wraps a stage as a boss battle when the flag is true, otherwise as a normal battle.
        /// </summary>
        private StartMapBattleVO _getBattleStartVO(bool p, BattleMapVO data)
        {
            StartMapBattleVO vo = new StartMapBattleVO();
            vo.battleMap = data;
            if (p)
                vo.battleType = StartMapBattleVO.BATTLE_TYPE_BOSS;
            else
            {
                vo.battleType = StartMapBattleVO.BATTLE_TYPE_NORMAL;
            }
            return vo;
        }

        /// <summary>
        /// The sweep result is handled by `_onSweepBossResult`, which updates boss times and shows
        /// rewards.
        /// </summary>
        public void requestSweepBoss(int nMapId)
        {
            MsgFastFightBossData cs = new MsgFastFightBossData();
            cs.CharacterId = m_mainModel.roleId;
            cs.BossGuanQia = nMapId;
            sendSocket(SocketCommands.SWEEP_BOSS, cs);
        }

        /// <summary>
        /// Looks the id up in the equipment table and colours "name x count" by the quality value.
        /// Unknown ids fall back to a translated text containing the id.
        /// </summary>
        public string getItemName(int id, int qty, int cnt)
		{
            var vo = m_equipDB.getCEquipmentVO(id);
            if (vo != null)
            {
                return Utils.getRichColorTextByQuality(vo.name + "x" + cnt, qty);
            }
            return WLanguage.getText("缺{0}", id);
		}

        /// <summary>
        /// Returns 1 for monsters whose profession is 4 and 2 for every other profession.
        /// </summary>
        public int getAttTypebyID(int id)
        {
            CMonsterDBModel monster = mvcCharge.fetchModel<CMonsterDBModel>();
            CMonsterVO vo = monster.getCMonsterVO(id);
            if (vo.profession == 4)
                return 1;
            return 2;
        }
        
    }
}
