/*
 * Client-side model for the four god beasts and the beast-boss area. It sends socket requests
 * stamped with the current role id, and each registered callback stores the server's
 * StructRoleGodBeast or StructBeastFam, then raises a binding so views refresh. A timer started
 * once area data arrives counts down seconds derived from server time and keeps CdFlag current,
 * while a bag binding keeps foodFlag current; newFlag merges the two. Starting a fight may first
 * send a summon and poll until its reply lands. Feed-item and attribute-group lookups are built
 * once from config DB models, and the remaining helpers format attribute text and map beast types
 * to icons and food items.
 */
using System;
using System.Collections.Generic;
using game.common;
using game.common.model;
using game.modules.mainModule.model;
using game.service.data;
using teltabex.assistant.manager;
using teltabex.mvc;
using game.service.protocols;
using teltabex.assistants.ui;
using game.modules.config.models;
using game.common.vo;
using game.modules.config.models.dbvo;
using game.modules.bag.model.vo;
using game.modules.battle.model.vo;
using game.modules.bag.model;
using game.modules.godMonster.command;
using game.common.utils;
using game.modules.map.commands;
using game.service.socket;

namespace game.modules.godMonster.model
{
	public class GodMonsterModel : BradaVikModel
	{
		private MainModel mMainModel;
		/// <summary>
		/// Attribute rows from CAddAttibuteGroupDBModel keyed by groupId, filled once by
		/// initAddAttrGroups and sorted in place each time GetAddAttibuteGroupList reads a group.
		/// </summary>
		private Dictionary<int,List<CAddAttibuteGroupVO>> m_addAttrGroups;
		/// <summary>
		/// Feed item ids keyed by godBeastType; after InitGodMonsterEatGorupDic every nonzero key's
		/// list also ends with the ids stored under key 0, which the devour list and its sort both
		/// read.
		/// </summary>
		private Dictionary<int, List<int>> m_GodMonsterEatGroups;

		/// <summary>
		/// After each successful beast-data reply this points at the same object as
		/// myGodMonsterInfo, so slot updates made through either reference are seen by both.
		/// </summary>
		public StructRoleGodBeast infoForShow;
		public StructRoleGodBeast myGodMonsterInfo;

		public StructBeastFam beastFam;

		/// <summary>
		/// Created in _initModel but started only in _onMijingInfoResult, so the countdowns tick
		/// only once beastFam and their starting values exist; dispose releases it.
		/// </summary>
		private WTimer timer;
		/// <summary>
		/// Set while a summon reply is outstanding so _fight keeps rescheduling itself; cleared by
		/// the summon reply and by dispose, either of which ends the polling.
		/// </summary>
		private bool mWaitSummon;
		/// <summary>
		/// Seconds counted down by timerRun; computed in _onMijingInfoResult from server time and
		/// can already be negative when the stored timestamp is long past.
		/// </summary>
		public int leftRefresh;
		public int leftFightTime;

		public bool CdFlag;
		public bool foodFlag;

		private BagModel bagModel;


		public GodMonsterModel()
		{	
		}

		protected override void _initModel ()
		{
			base._initModel ();
			mMainModel = mvcCharge.fetchModel<MainModel> ();
			bagModel = mvcCharge.fetchModel<BagModel>();
			// Any BagModel update under the "GodMonsterFood" key re-evaluates foodFlag; dispose
			// removes this same binding.
			mvcCharge.fetchModel<BagModel>().addDataBinding(_onFoodRefresh,"GodMonsterFood");

			addSocketCallBack( SocketCommands.GET_GODBEAST_DATA, _MsgGetGodBeastResult );
			addSocketCallBack( SocketCommands.GET_GODBEAST_EAT_DATA, _MsgGetGodBeastEatResult);

			addSocketCallBack( SocketCommands.GET_MIJING_DATA, _onMijingInfoResult );
			addSocketCallBack( SocketCommands.MIJING_SUMMON, _onMijingSummon );
			addSocketCallBack( SocketCommands.MIJING_REFRESH, _onMijingRefresh );
			addSocketCallBack( SocketCommands.MIJING_GET_REWARD, _onMijingGetRewardResult );
			addSocketCallBack( SocketCommands.MIJING_CLEARCD, _onMijingClearCDResult );

//			初始化 附加属性表
			initAddAttrGroups();

			InitGodMonsterEatGorupDic();

			WTimerCallBack callBack = new WTimerCallBack();
			callBack.onRunning = timerRun;
			// Not started here: _onMijingInfoResult calls start once beastFam and the countdowns
			// have been set.
			timer = new WTimer(1000,0,false,callBack);
		}

		public override void dispose ()
		{
			timer.dispose ();
			// Clearing the wait flag stops a pending _fight timeout from rescheduling itself
			// again.
			mWaitSummon = false;
			mvcCharge.fetchModel<BagModel>().removeDataBinding(_onFoodRefresh,"GodMonsterFood");
			base.dispose ();
		}

		/// <summary>
		/// True when either the boss condition (CdFlag) or the feed condition (foodFlag) holds;
		/// views listen for "newFlag", which timerRun and _onFoodRefresh raise when they may have
		/// changed it.
		/// </summary>
		public bool newFlag
		{
			get {
				if(CdFlag)
				{
					return true;
				}
				if(foodFlag)
				{
					return true;
				}
				return false;
			}
		}

		private void timerRun(object para)
		{
			// Both countdowns drop by one per tick with no floor, so they keep going negative;
			// only leftFightTime is rebound for views.
			leftRefresh --;
			leftFightTime --;
			updateBinding("leftFightTime");
			// && binds tighter than ||, so this reads status == 3 OR (countdown expired AND status
			// != 4): status 2 with leftFightTime 0 sets CdFlag, while status 4 with leftFightTime
			// -5 clears it.
			if(beastFam.BeastBossStats == 3 || leftFightTime <= 0 && beastFam.BeastBossStats != 4)
			{
				// "newFlag" is raised only when CdFlag actually flips, not on every tick.
				if(!CdFlag)
				{
					CdFlag = true;
					updateBinding("newFlag");
				}
			}
			else
			{
				if(CdFlag)
				{
					CdFlag = false;
					updateBinding("newFlag");
				}
			}
		}

		private void _onFoodRefresh(object objData)
		{
			// Run from the bag binding and again after beast data arrives, because the second
			// check in each helper depends on myGodMonsterInfo; "newFlag" is raised every time,
			// even if foodFlag kept its value.
			if(getBaihuEat() || getQingEat() || getZhuEat() || getXuanEat())
			{
				foodFlag = true;
			}
			else
			{
				foodFlag = false;
			}	
			updateBinding("newFlag");
		}

		/// <summary>
		/// True when the bag holds item 500023, the id getMonsterFood returns for type 2, or when
		/// WhiteTiger has EatItemETimes above zero and item 500053 is held; before beast data
		/// arrives only the first check can pass.
		/// </summary>
		private bool getBaihuEat()
		{
			if(bagModel.getItemCounts(500023)>0)
			{
				return true;
			}
			if(myGodMonsterInfo != null && myGodMonsterInfo.WhiteTiger.EatItemETimes >0 && bagModel.getItemCounts(500053)>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same rule for AzureDragon, using item 500043, which getMonsterFood returns for type 3.
		/// </summary>
		private bool getQingEat()
		{
			if(bagModel.getItemCounts(500043)>0)
			{
				return true;
			}
			if(myGodMonsterInfo != null && myGodMonsterInfo.AzureDragon.EatItemETimes >0 && bagModel.getItemCounts(500053)>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same rule for VermilionBird, using item 500013, which getMonsterFood returns for type 1.
		/// </summary>
		private bool getZhuEat()
		{
			if(bagModel.getItemCounts(500013)>0)
			{
				return true;
			}
			if(myGodMonsterInfo != null && myGodMonsterInfo.VermilionBird.EatItemETimes >0 && bagModel.getItemCounts(500053)>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same rule for BlackTortoise, using item 500033, which getMonsterFood returns for type 4.
		/// </summary>
		private bool getXuanEat()
		{
			if(bagModel.getItemCounts(500033)>0)
			{
				return true;
			}
			if(myGodMonsterInfo != null && myGodMonsterInfo.BlackTortoise.EatItemETimes >0 && bagModel.getItemCounts(500053)>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The reply lands in _MsgGetGodBeastResult; until then the food checks can only pass on
		/// the bag-only rule.
		/// </summary>
		public void request_MsgGetGodBeastData()
		{
			MsgGetGodBeastData msg = new MsgGetGodBeastData();
			msg.CharacterId = mMainModel.roleId;
			sendSocket(SocketCommands.GET_GODBEAST_DATA, msg);
		}

		/// <summary>
		/// On success the beast data is stored and shared with infoForShow before the food
		/// re-check, so that check reads the new EatItemETimes; on failure the server's ResultMsg
		/// is shown localised.
		/// </summary>
		private void _MsgGetGodBeastResult(SocketCommandCell cell)
		{
			MsgGetGodBeastResult result = (MsgGetGodBeastResult)cell.getData<MsgGetGodBeastResult>();

			if(result.Result == "TRUE")
			{
				myGodMonsterInfo = result.GodBeast;
				infoForShow = myGodMonsterInfo;
				_onFoodRefresh(null);
				updateBinding("myGodMonsterInfo");
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}

		/// <summary>
		/// eatType is sent as EatGodBeast and type as EatType; the reply is handled by
		/// _MsgGetGodBeastEatResult.
		/// </summary>
		public void request_MsgGetGodBeastEatData(int eatType,int itemID,int type)
		{
			MsgGetGodBeastEatData msg = new MsgGetGodBeastEatData();
			msg.CharacterId = mMainModel.roleId;
			msg.EatGodBeast = eatType;
			msg.EatItem = itemID;
			msg.EatType = type;
			sendSocket(SocketCommands.GET_GODBEAST_EAT_DATA, msg);
		}

		/// <summary>
		/// Needs myGodMonsterInfo loaded by request_MsgGetGodBeastData first, since the reply is
		/// written into one of its slots; the devour window is refreshed with the fed beast before
		/// the slot changes, the main window after.
		/// </summary>
		private void _MsgGetGodBeastEatResult(SocketCommandCell cell)
		{
			MsgGetGodBeastEatResult result = (MsgGetGodBeastEatResult)cell.getData<MsgGetGodBeastEatResult>();
			if(result.Result == "TRUE")
			{
				//成功,刷新列表
				sendCommand<RefreshGodMonsterDevourWindowCommand>(result.GodBeast);
				// The fed beast takes its slot by type, as getMonsterFood pairs them.
				switch (result.GodBeast.GodBeastType)
				{
				case 1: myGodMonsterInfo.VermilionBird = result.GodBeast; break;
				case 2: myGodMonsterInfo.WhiteTiger = result.GodBeast; break;
				case 3: myGodMonsterInfo.AzureDragon = result.GodBeast; break;
				// A GodBeastType outside 1 to 4 leaves every slot unchanged, but both windows are
				// still refreshed.
				case 4: myGodMonsterInfo.BlackTortoise = result.GodBeast; break;
				}
				sendCommand<RefreshGodMonsterWindowCommand>(null);
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}


		/// <summary>
		/// Handled by _onMijingInfoResult, which also recomputes both countdowns and starts the
		/// timer.
		/// </summary>
		public void requestBeastFam()
		{
			MsgGetBeastFamData msg = new MsgGetBeastFamData();
			msg.CharacterId = mMainModel.roleId;
			sendSocket(SocketCommands.GET_MIJING_DATA,msg);
		}

		private void _onMijingInfoResult(SocketReceivedCommandCell cell)
		{
			MsgGetBeastFamResult result = cell.getData<MsgGetBeastFamResult> ();
			if (result.Result == "TRUE") 
			{
				beastFam = result.BeastFam;
				updateBinding("beastFam");
				int serverTime = ServerTime.getServerTime();
				// Remaining seconds are the window minus the time elapsed since the server
				// timestamp: with serverTime 10000 and BeastFreeRefreshTime 9700, leftRefresh is
				// 600 - 300 = 300; with BeastBossFightTime 9400, leftFightTime is 900 - 600 = 300.
				leftRefresh = 600 - (serverTime - beastFam.BeastFreeRefreshTime);
				leftFightTime = 900 - (serverTime - beastFam.BeastBossFightTime);
				timer.start();
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}

		public void requestRefreshMJBoss(int refreshType)
		{
			MsgRefreshBeastFamData msg = new MsgRefreshBeastFamData();
			msg.CharacterId = mMainModel.roleId;
			msg.RefreshType = refreshType;
			sendSocket(SocketCommands.MIJING_REFRESH,msg);
		}

		/// <summary>
		/// Only beastFam is replaced here; the countdowns are not recomputed until the next
		/// area-data reply.
		/// </summary>
		private void _onMijingRefresh(SocketReceivedCommandCell cell)
		{
			MsgRefreshBeastFamResult result = cell.getData<MsgRefreshBeastFamResult> ();
			if (result.Result == "TRUE") 
			{
				beastFam = result.BeastFam;
				updateBinding("beastFam");
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}

		public void requestSummon()
		{
			MsgSummonBeastFamData msg = new MsgSummonBeastFamData();
			msg.CharacterId = mMainModel.roleId;
			sendSocket(SocketCommands.MIJING_SUMMON,msg);
		}

		private void _onMijingSummon(SocketReceivedCommandCell cell)
		{
			MsgSummonBeastFamResult result = cell.getData<MsgSummonBeastFamResult> ();
			// Cleared before the result is checked, so a failed summon also ends _fight's polling;
			// on success _fight reads the new BeastBossStats.
			mWaitSummon = false;
			if (result.Result == "TRUE") 
			{
				beastFam = result.BeastFam;
				updateBinding("beastFam");
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}

		#region 领奖

		public void requestGetReward()
		{
			MsgRewardBeastFamData msg = new MsgRewardBeastFamData();
			msg.CharacterId = mMainModel.roleId;
			sendSocket(SocketCommands.MIJING_GET_REWARD,msg);
		}

		private void _onMijingGetRewardResult(SocketReceivedCommandCell cell)
		{
			MsgSummonBeastFamResult result = cell.getData<MsgSummonBeastFamResult> ();
			if (result.Result == "TRUE") 
			{
				beastFam = result.BeastFam;
				// The localised notice is wrapped in colour tags, and it is shown before
				// "beastFam" is raised.
				PopUpTextManager.getInstance().add("[00FF00]"+WLanguage.getText("搜刮完成")+"[-]");
				updateBinding("beastFam");
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}
		#endregion

		#region 开始战斗

		/// <summary>
		/// Status 1 sends a summon and defers _fight by a 500 timeout instead of fighting now; any
		/// other status starts the battle at once.
		/// </summary>
		public void startFight()
		{
			if(beastFam.BeastBossStats == 1)
			{
				mWaitSummon = true;
				requestSummon();
				WTimerManager.Instance.addTimeout(_fight, 500);
				return;
			}
			_fight(null);
		}

		private void _fight(object obj)
		{
			// While the status stays 1, _fight reschedules itself only if the summon reply is
			// still pending; once that reply has cleared mWaitSummon without changing the status,
			// it returns without fighting.
			if(beastFam.BeastBossStats == 1)
			{
				if(mWaitSummon)
				{
					WTimerManager.Instance.addTimeout(_fight, 500);
				}
				return;
			}
			// Any status other than 1 starts a map battle of type 8.
			StartMapBattleVO v = new StartMapBattleVO();
			v.battleType = 8;
			sendCommand<StartMapBattleCommand>(v);
		}


		#endregion

		#region 清楚CD
		public void requestClearCD()
		{
			MsgBeastFamClearCDData msg = new MsgBeastFamClearCDData();
			msg.CharacterId = mMainModel.roleId;
			sendSocket(SocketCommands.MIJING_CLEARCD,msg);
		}

		private void _onMijingClearCDResult(SocketReceivedCommandCell cell)
		{
			MsgBeastFamClearCDResult result = cell.getData<MsgBeastFamClearCDResult> ();
			if (result.Result == "TRUE") 
			{
				// The new beastFam is stored before startFight reads it, so a reply whose status
				// is 1 goes through a summon first; "beastFam" is raised only after the fight was
				// requested.
				beastFam = result.BeastFam;
				startFight();
				updateBinding("beastFam");
			}
			else
			{
				PopUpTextManager.getInstance().add(WLanguage.getText(result.ResultMsg));
			}
		}
		#endregion
		//神兽属性计算 ------------------
		/// <summary>
		/// 神兽属性计算
		/// </summary>
		/// <returns>The god monster att.</returns>
		/// <param name="type">Type.</param>
		/// <param name="haveTwoValue">Have two value.</param>
		/// <param name="min">Minimum.</param>
		/// <param name="max">Max.</param>
		public string GetGodMonsterAtt(int type,int haveTwoValue,int min,int max)
		{
			string attstr = null;
			
			// haveTwoValue 0 passes min alone as the format argument, any other value passes
			// "min-max": type 3 with 1, 10, 20 passes "10-20". Types outside 1 to 10 give the
			// localised fallback text.
			switch(type)
			{
			case 1:
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("命中：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("命中：{0}",min + "-" + max);
				}
				break;
			case 2:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("魔法：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("魔法：{0}",min + "-" + max);
				}
				
				break;
			case 3:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("攻击：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("攻击：{0}",min + "-" + max);
				}
				
				break;
			case 4:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("物防：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("物防：{0}",min + "-" + max);
				}
				
				break;
			case 5:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("魔防：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("魔防：{0}",min + "-" + max);
				}
				
				break;
			case 6:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("命中：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("命中：{0}",min + "-" + max);
				}
				
				break;
			case 7:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("躲闪：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("躲闪：{0}",min + "-" + max);
				}
				
				break;
			case 8:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("暴击：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("暴击：{0}",min + "-" + max);
				}
				
				break;
			case 9:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("韧性：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("韧性：{0}",min + "-" + max);
				}
				
				break;
			case 10:
				
				if(haveTwoValue == 0) 
				{
					attstr = WLanguage.getText("攻速：{0}",min);
				}
				else
				{
					attstr = WLanguage.getText("攻速：{0}",min + "-" + max);
				}
				
				break;
			default:
				attstr = WLanguage.getText ("无");
				break;
			}
			return attstr;
		}

		public string getGodMonsterIconStr(int type)
		{
			string str = null;
			// Types outside 1 to 4 return null; type 3 maps to 70304001 and type 4 to 70303001.
			switch (type) 
			{
			case 1:
				str = "70301001";
				break;
			case 2:
				str = "70302001";
				break;
			case 3:
				str = "70304001";
				break;
			case 4:
				str = "70303001";
				break;
			}
			return str;
		}

		public int getMonsterFood(int type)
		{
			int str = 0;
			// Uses the same type numbering as the eat-result slots and the four food checks; an
			// unknown type returns 0.
			switch (type) 
			{
			case 1:
				str = 500013;
				break;
			case 2:
				str = 500023;
				break;
			case 3:
				str = 500043;
				break;
			case 4:
				str = 500033;
				break;
			}
			return str;
		}
		//神兽 -----

		public List<BagItemVO> GetGodMonsterDevourItemList(int type,int count = -1)
		{
			// Collects each bag item whose config id appears in the group for type, which throws
			// if type is not a key; an item is added once per matching entry, so an id listed
			// twice in a group yields the item twice.
			List<BagItemVO> list = new List<BagItemVO>();

			BagModel bagModel = mvcCharge.fetchModel<BagModel>();

			List<BagItemVO> bagitems = bagModel.allItems;

			foreach(BagItemVO item in bagitems)
			{
				foreach(var val in m_GodMonsterEatGroups[type])
				{
					if(item.cdata.id == val)
					{
						list.Add(item);
					}
				}
			}

			// Trimming applies only when more than 6 matches were found and a count was given, and
			// it keeps the first count items in bag order before sorting: 9 matches with count 4
			// drop the last 5.
			if(list.Count > 6 && count != -1)
			{
				list.RemoveRange(count,list.Count - count);
			}

			list.Sort (_SortDevourItemList);
			return list;
		}


		private int _SortDevourItemList(BagItemVO v1,BagItemVO v2)
		{
			// Items whose id is in the shared key-0 group sort after beast-specific ones; on each
			// side, lower levelRequire comes first, then lower ItemQulity. A key-0 group must
			// exist, or the lookup throws.
			var v1B = false;
			var v2B = false;

			foreach(var val in m_GodMonsterEatGroups[0])
			{
				if(v1.cdata.id == val)
				{
					v1B = true;
				}
				if(v2.cdata.id == val)
				{
					v2B = true;
				}

			}

			if(v1B && !v2B)
			{
				return 1;
			}
			else if(!v1B && v2B)
			{
				return -1;
			}

			if(v1.cdata.levelRequire > v2.cdata.levelRequire)
			{
				return 1;
			}
			else if(v1.cdata.levelRequire == v2.cdata.levelRequire)
			{
				if(v1.info.ItemQulity > v2.info.ItemQulity)
				{
					return 1;
				}
				else if(v1.info.ItemQulity == v2.info.ItemQulity)
				{
					return 0;
				}
				return -1;
			}
			return -1;
		}

		//神兽道具 总表
		private void InitGodMonsterEatGorupDic()
		{
			// Groups every CGodBeastItemExp row id by godBeastType, then appends the key-0 ids to
			// every other key: with 0 → [a] and 1 → [b], key 1 ends as [b, a] and key 0 stays [a].
			CGodBeastItemExpDBModel dbModel = mvcCharge.fetchModel<CGodBeastItemExpDBModel>();
			var collections = dbModel.getCollection();

			Dictionary<int, List<int>> tempDic = new Dictionary<int, List<int>>();

			foreach(KeyValuePair<int,ObjectVO> keyvalue in collections)
			{
				var vo = keyvalue.Value as CGodBeastItemExpVO;
				if(!tempDic.ContainsKey(vo.godBeastType))
				{
					List<int> intList = new List<int>();
					tempDic.Add(vo.godBeastType,intList);
				}
				tempDic[vo.godBeastType].Add(vo.id);
			}
			
			// The copy duplicates only the key-to-list map, so its lists are the same objects as
			// tempDic's; enumerating tempDic while extending its lists is allowed because no key
			// is added or removed.
			Dictionary<int, List<int>> tempDic2 = new Dictionary<int, List<int>>(tempDic);

			if(tempDic2.ContainsKey(0))
			{
				foreach(KeyValuePair<int, List<int>> kvp in tempDic)
				{
					if(kvp.Key != 0)
					{
						kvp.Value.AddRange(tempDic2[0]);
					}
				}
			}

			m_GodMonsterEatGroups = tempDic;
		}

		/// <summary>
		/// With haveTwoValue 0 and orNumber 0, min is shown as a percent after integer division by
		/// 100, so 250 gives "+2%" and 99 gives "+0%"; orNumber nonzero shows min raw; haveTwoValue
		/// nonzero ignores orNumber and shows "min-max". Type 11 is accepted here but not in
		/// GetGodMonsterAtt.
		/// </summary>
		public string _getGodSoulProp(int type,int orNumber,int haveTwoValue,int min,int max)
		{
			string attstr = null;

			switch(type)
			{
			case 1:
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("生命") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("生命") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("生命") + "+" + min + "-" + max;
				}
				break;
			case 2:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("魔法") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("魔法") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("魔法") + "+" + min + "-" + max;
				}
				
				break;
			case 3:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("攻击") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("攻击") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("攻击") + "+" + min + "-" + max;
				}
				break;
			case 4:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("物防") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("物防") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("物防") + "+" + min + "-" + max;
				}
				
				break;
			case 5:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("魔防") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("魔防") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("魔防") + "+" + min + "-" + max;
				}
				
				break;
			case 6:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("命中") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("命中") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("命中") + "+" + min + "-" + max;
				}
				
				break;
			case 7:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("躲闪") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("躲闪") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("躲闪") + "+" + min + "-" + max;
				}
				
				break;
			case 8:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("暴击") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("暴击") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("暴击") + "+" + min + "-" + max;
				}
				
				break;
			case 9:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("韧性") + "+" + min/100+ "%";
					}
					else
					{
						attstr = WLanguage.getText ("韧性") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("韧性") + "+" + min + "-" + max;
				}
				
				break;
			case 10:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("攻速") + "+" + min/100 + "%";
					}
					else
					{
						attstr = WLanguage.getText ("攻速") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("攻速") + "+" + min + "-" + max;
				}
				
				break;
			case 11:
				
				if(haveTwoValue == 0) 
				{
					if(orNumber == 0)
					{
						attstr = WLanguage.getText ("幸运") + "+" + min/100 + "%";
					}
					else
					{
						attstr = WLanguage.getText ("幸运") + "+" + min;
					}
				}
				else
				{
					attstr = WLanguage.getText ("幸运") + "+" + min + "-" + max;
				}
				
				break;
			default:
				attstr = WLanguage.getText ("无");
				break;
			}
			return attstr;
		}

		#region 神兽进阶面板

		private void initAddAttrGroups()
		{
			m_addAttrGroups = new Dictionary<int, List<CAddAttibuteGroupVO>> ();

			var fetchModel = mvcCharge.fetchModel<CAddAttibuteGroupDBModel> ();
			var dic = fetchModel.getCollection ();


			foreach(var keyValue in dic)
			{
				var dbVO = (CAddAttibuteGroupVO)keyValue.Value;
			
				List<CAddAttibuteGroupVO> vList;

				// TryGetValue leaves vList null for a groupId not yet seen, which triggers
				// creating and registering its list.
				m_addAttrGroups.TryGetValue(dbVO.groupId,out vList);

				if(vList == null )
				{
					vList = new List<CAddAttibuteGroupVO> ();
					m_addAttrGroups.Add(dbVO.groupId,vList);
				}

				vList.Add(dbVO);
			}
		}

		/// <summary>
		/// Returns the cached list itself, sorted in place by attributeType ascending, so callers
		/// share and can alter the stored group; groupId must exist, since a missing one leaves
		/// vList null before Sort.
		/// </summary>
		public List<CAddAttibuteGroupVO> GetAddAttibuteGroupList(int groupId)
		{
			List<CAddAttibuteGroupVO> vList;
			m_addAttrGroups.TryGetValue (groupId, out vList);

			vList.Sort (_sortAtts);

			return vList;
		}

		/// <summary>
		/// Ascending attributeType with ties reported as 0; List.Sort is not stable, so rows
		/// sharing a type may come back in any order.
		/// </summary>
		private int _sortAtts(CAddAttibuteGroupVO a, CAddAttibuteGroupVO b)
		{
			if (a.attributeType > b.attributeType) 
			{
				return 1;
			}

			if (a.attributeType < b.attributeType) 
			{
				return -1;
			}

			return 0;
		}


		/// <summary>
		/// Collects the ids of CShenHun rows with this groupId and returns the smallest: one
		/// backward pass of adjacent swaps carries the minimum to index 0, so [5, 3, 8] becomes [3,
		/// 5, 8] and 3 is returned. At least one row must match, or levelList[0] throws.
		/// </summary>
		public int GetNextJieMinLevel(int groupId)
		{
			var dbGodBeast = mvcCharge.fetchModel<CShenHunDBModel>();
			var allGodBeast = dbGodBeast.getCollection ();

			List<int> levelList = new List<int> ();

			foreach(KeyValuePair<int,ObjectVO> keyValue in allGodBeast)
			{
				var beastVO = keyValue.Value as CShenHunVO;
				if(beastVO.groupId ==  groupId)
				{
					levelList.Add(beastVO.id);
				}
			}


			for(int i = levelList.Count - 1 ; i > 0; --i)
			{
				if(levelList[i - 1] > levelList[i])
				{
					//交换
					var temp = levelList[i];

					levelList[i] = levelList[i - 1];

					levelList[i - 1] = temp;
				}
			}

			return levelList[0];
		}

		#endregion


		#region 进阶的 mobanId

		/// <summary>
		/// Linear scan of CGodBeast rows for the first whose type and level both match; returns
		/// null when none does, so callers must check the result.
		/// </summary>
		public CGodBeastVO GetMobanId(int type,int level)
		{
			var dbGodBeast = mvcCharge.fetchModel<CGodBeastDBModel>();
			var allGodBeast = dbGodBeast.getCollection ();
			
			foreach(KeyValuePair<int,ObjectVO> keyValue in allGodBeast)
			{
				var beastVO = keyValue.Value as CGodBeastVO;
				if(beastVO.type == type && beastVO.level == level)
				{
					return beastVO;
				}
			}

			return null;
		}
		#endregion



	}
}
