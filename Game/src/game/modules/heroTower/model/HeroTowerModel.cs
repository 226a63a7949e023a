/*
 * Holds the tower challenge state for the current role and keeps it in step with the server over
 * socket messages. Each public request method sends a message carrying the role id. The callback
 * registered under the same message id in _initModel copies the reply into the public fields and
 * calls updateBinding, so bound views such as the tower window redraw. canReset and canFastFight
 * work out whether those actions are allowed from the fields, and startFight launches a map battle
 * from the configuration row of the current layer. After a successful reset or reward claim,
 * finishFight leaves auto fighting if the next queued map is a tower battle.
 */
using System.Collections.Generic;
using game.common.model;
using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.map.commands;
using game.modules.store.model;
using game.service;
using game.service.data;
using game.service.socket;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.mvc;

namespace game.modules.heroTower.model
{
	public class HeroTowerModel : BradaVikModel
	{
		private MainModel mMainModel;

		/// <summary>
		/// Layer the role stands on now. It is set only from server replies and read by canReset,
		/// canFastFight and startFight.
		/// </summary>
		public int CurrentTowerLayer;
	
		/// <summary>
		/// Highest layer in the role's record as the server reports it; canFastFight treats 0 or 1
		/// as having no record.
		/// </summary>
		public int MaxCanFightTowerLayer;

		/// <summary>
		/// Number of rows in the tower configuration, filled once in _initModel and used as the top
		/// layer.
		/// </summary>
		public int MaxTowerLayer;
	
		public int TowerCoin;

		/// <summary>
		/// Reset count from the server; canReset refuses when it is zero or below.
		/// </summary>
		public int TowerResetTimes;
	
		/// <summary>
		/// Free reset count from the server; the window reads it only to choose its reset hint.
		/// </summary>
		public int TowerResetFreeTimes;

		/// <summary>
		/// Entries from the last rank reply; the field stays null until a rank reply arrives.
		/// </summary>
		public List<StrucRoleFighTowerInfo> towerRank;

		/// <summary>
		/// True when the server flag equals 1. canReset needs it set and startFight refuses while
		/// it is set, so a claim must be followed by a reset before fighting again.
		/// </summary>
		public bool HasGetReward;

		private CFightTowerDBModel cModel;

		public HeroTowerModel()
		{
		}
		
		protected override void _initModel()
		{
			base._initModel();
			
			cModel = mvcCharge.fetchModel<CFightTowerDBModel>();
			// With, for example, 30 configuration rows, MaxTowerLayer becomes 30.
			MaxTowerLayer = cModel.getCollection().Count;
			
			mMainModel = mvcCharge.fetchModel<MainModel>();
			
			// Replies are routed by id, and each request method sends with the id its handler is
			// registered under; 117 only syncs the coin count.
			addSocketCallBack(4508, _MsgGetFightTowerResult);
			addSocketCallBack(117, _MsgSyncTowerCoinResult);
			addSocketCallBack(3702, _onTowerRank);
			addSocketCallBack(4512, _onResetTower);
			addSocketCallBack(4513, _onGetReward);
			addSocketCallBack(4514, _onFastFight);

			// Tower data is fetched at startup only when checkFunctionIsOpen(22) returns 0;
			// otherwise the fields keep their defaults until a window requests data.
			if(mMainModel.checkFunctionIsOpen(22) == 0) {
				request_MsgGetFightTowerData();
			}
		}
		
		public void requestReset()
		{
			MsgResetFightTowerData sdata = new MsgResetFightTowerData();
			sdata.CharacterId = mMainModel.roleId;
			
			sendSocket(4512, sdata);
		}
		
		private void _onResetTower(SocketReceivedCommandCell cell)
		{
			MsgResetFightTowerResult rData = cell.getData<MsgResetFightTowerResult>();
			// Only the exact string TRUE counts as success; any other result shows the server's
			// message and leaves every field unchanged.
			if (rData.Result == "TRUE")
			{
				CurrentTowerLayer = rData.TowerLayer;
				MaxCanFightTowerLayer = rData.TowerMaxLayer;
				TowerCoin = rData.TowerCoin;
				TowerResetFreeTimes = rData.TowerResetFreeTimes;
				TowerResetTimes = rData.TowerResetTimes;
				HasGetReward = rData.TowerGetRewardFlg == 1;
				// Only the CurrentTowerLayer name is announced, so listeners bound to it redraw
				// once for all the copied fields.
				updateBinding("CurrentTowerLayer");
				PopUpTextManager.getInstance().add(WLanguage.getText("重置完成"));
				
				// Runs after the fields are updated, so a queued tower battle is left with the new
				// state already in place.
				finishFight();
			} else
			{
				PopUpTextManager.getInstance().add(rData.ResultMsg);
			}
		}
		
		public void request_MsgGetFightTowerData()
		{
			MsgGetFightTowerData sdata = new MsgGetFightTowerData();
			sdata.CharacterId = mMainModel.roleId;
			
			sendSocket(4508, sdata);
		}
		
		private void _MsgGetFightTowerResult(SocketReceivedCommandCell cell)
		{
			MsgGetFightTowerResult rData = cell.getData<MsgGetFightTowerResult>();
			if (rData.Result == "TRUE")
			{
				CurrentTowerLayer = rData.TowerLayer;
				MaxCanFightTowerLayer = rData.TowerMaxLayer;
				TowerCoin = rData.TowerCoin;
				TowerResetFreeTimes = rData.TowerResetFreeTimes;
				TowerResetTimes = rData.TowerResetTimes;
				HasGetReward = rData.TowerGetRewardFlg == 1;
				updateBinding("CurrentTowerLayer");
			} else
			{
				PopUpTextManager.getInstance().add(rData.ResultMsg);
			}
		}
		
		public void requestFastFight()
		{
			// On refusal the reason key is localized and wrapped in the red colour tags [FF0000]
			// and [-], and nothing is sent.
			string cannotReson;
			bool canFastFight2 = canFastFight(out cannotReson);
			if (!canFastFight2)
			{
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText(cannotReson) + "[-]");
				return;
			}

			MsgMopUpFightTowerData sdata = new MsgMopUpFightTowerData();
			sdata.CharacterId = mMainModel.roleId;
			
			sendSocket(4514, sdata);
		}

		private void _onFastFight(SocketReceivedCommandCell cell)
		{
			MsgMopUpFightTowerResult rData = cell.getData<MsgMopUpFightTowerResult>();
			if (rData.Result == "TRUE")
			{
				// A successful sweep reply carries no layer data here, so a full data request
				// follows; its reply updates the fields and the bindings.
				request_MsgGetFightTowerData();
			} else
			{
				PopUpTextManager.getInstance().add(rData.ResultMsg);
			}
		}
		
		public void requestGetReward()
		{
			MsgGetFightTowerReWardData sdata = new MsgGetFightTowerReWardData();
			sdata.CharacterId = mMainModel.roleId;
			
			sendSocket(4513, sdata);
		}
		
		private void _onGetReward(SocketReceivedCommandCell cell)
		{
			MsgGetFightTowerReWardResult rData = cell.getData<MsgGetFightTowerReWardResult>();
			if (rData.Result == "TRUE")
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("领取完成"));
				// The flag is stored before the refresh request, so canReset sees it even before
				// that reply arrives.
				HasGetReward = (rData.TowerGetRewardFlg == 1);
				request_MsgGetFightTowerData();
				
				finishFight();
			} else
			{
				PopUpTextManager.getInstance().add(rData.ResultMsg);
			}
		}
		
		private void _MsgSyncTowerCoinResult(SocketReceivedCommandCell cell)
		{
			MsgSyncTowerCoinResult rData = cell.getData<MsgSyncTowerCoinResult>();
			if (rData.Result == "TRUE")
			{
				TowerCoin = rData.TowerCoin;
			}
		}
		
		public void requestTowerRank()
		{
			MsgGetFightTowerRankingData sdata = new MsgGetFightTowerRankingData();
			sdata.CharacterId = mMainModel.roleId;
			
			sendSocket(3702, sdata);
		}
		
		private void _onTowerRank(SocketReceivedCommandCell cell)
		{
			MsgGetFightTowerRankingResult rData = cell.getData<MsgGetFightTowerRankingResult>();
			// The reply is used whatever its Result value, and the list reference is stored as is;
			// listeners read towerRank directly.
			towerRank = rData.Enemys;
			updateBinding("towerRank");
		}

		/// <summary>
		/// Only when the battle model's next map has battle type 6, the type startFight assigns,
		/// does this turn off auto fighting and call requestSwitchMap with null.
		/// </summary>
		private void finishFight()
		{
			BattleModel bModel = mvcCharge.fetchModel<BattleModel>();
			StartMapBattleVO nextMap = bModel.getNextMap();
			if (nextMap != null && nextMap.battleType == 6)
			{
				bModel.heroAutoFighting = false;
				bModel.requestSwitchMap(null);
			}
		}

		/// <summary>
		/// Returns false at the first failing rule and puts its message key in cannotReson; on
		/// success the reason is an empty string. Example: current 5, record 12, reward not
		/// claimed, so canReset is false and 5 &lt; 12, giving true. With current 12 and record 12
		/// the result is refused.
		/// </summary>
		public bool canFastFight(out string cannotReson)
		{
			if (MaxCanFightTowerLayer == 0 || MaxCanFightTowerLayer == 1)
			{
				cannotReson = "尚无挑战记录，无法快速战斗";
				return false;
			}

			// While a reset is possible, sweeping is refused, so after claiming rewards the role
			// must reset first.
			if (canReset())
			{
				cannotReson = "请重置后使用此功能";
				return false;
			}

			if (CurrentTowerLayer >= MaxCanFightTowerLayer)
			{
				cannotReson = "已达最大层，不能快速战斗";
				return false;
			}
			
			cannotReson = string.Empty;
			return true;
		}
		
		public bool canFastFight()
		{
			string cannotReson;
			bool result = canFastFight(out cannotReson);
			return result;
		}
		
		public bool canReset()
		{
			string scannot;
			bool canF = canReset(out scannot);
			return canF;
		}
		
		/// <summary>
		/// str stays null on success. The checks run in order: standing on layer 1, reward not
		/// claimed, no resets left (the message varies with vip level below 15). Example: layer 8,
		/// claimed, TowerResetTimes 2 gives true; the same with 0 gives false.
		/// </summary>
		public bool canReset(out string str)
		{
			str = null;
			
			if (CurrentTowerLayer == 1)
			{
				str = "你当前位于第一层，无需重置";
				return false;
			}
			
			if (!HasGetReward)
			{
				str = "请先领取奖励";
				return false;
			}
			
			if (TowerResetTimes <= 0)
			{
				if (mMainModel.vipInfo.Level < 15)
				{
					str = "今日重置次数已经用完，请提升VIP等级";
				} else
				{
					str = "今日重置次数已经用完";
				}
				return false;
			}
			
			return true;
		}
		
		public void startFight()
		{
			// Once rewards are claimed, fighting is blocked until a reset clears the flag.
			if (HasGetReward)
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("请重置后使用此功能"));
				return;
			}
			
			CFightTowerDBModel armodel = mvcCharge.fetchModel<CFightTowerDBModel>();
			// towerVO is used without a null check, so CurrentTowerLayer must exist in the
			// configuration.
			CFightTowerVO towerVO = armodel.getCFightTowerVO(CurrentTowerLayer);

			StartMapBattleVO svo = new StartMapBattleVO();
			BattleMapVO mvo = new BattleMapVO();
			mvo.mapVO = mvcCharge.fetchModel<CMapDBModel>().getCMapVO(towerVO.mapId);
			svo.battleMap = mvo;
			// Battle type 6 is what finishFight later checks to recognize a tower battle.
			svo.battleType = 6;
			
			mvcCharge.fetchModel<BattleModel>().heroAutoFighting = true;
			sendCommand<StartMapBattleCommand>(svo);
		}
	}
}
