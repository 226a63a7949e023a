/*
 * Keeps the client's view of mine and gem digging in step with the server. _initModel registers
 * handlers for socket messages 7100 to 7105, builds a WTimer whose onRunning callback reruns the
 * mine and gem checks, and sends the first info request. The info result rebuilds mineList and
 * gemList from the mining template config plus the server's StructChaMiningInfo. Each successful
 * employ, start, harvest or clear result sends a fresh info request, so the lists are rebuilt
 * rather than patched. The checks, which also run when the has properties are read, write
 * mineDiging, gemDiging and m_nTimeLeft.
 */
using System;
using game.common;
using game.common.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.service.socket;
using game.service.data;
using teltabex.assistants.ui;
using game.modules.mainModule.model;
using teltabex.commands;
using teltabex.vo;
using game.modules.digMine.model.vo;
using game.common.utils;
using teltabex.assistant.manager;
using System.Collections.Generic;
using teltabex.mvc;

namespace game.modules.digMine.model
{
	public class DigMineModel : BradaVikModel
	{
		/// <summary>
		/// Supplies the role id for every request and the function-open check; it is assigned only
		/// in _initModel, so any request sent before that dereferences null.
		/// </summary>
		private MainModel	mMainModel;
		public StructChaMiningInfo mStructChaMiningInfo;

		/// <summary>
		/// Returns false at once when mMainModel.checkFunctionIsOpen(25) is positive; otherwise the
		/// gem check runs only if the mine check is false, so gemDiging is not refreshed when a
		/// mine is ready.
		/// </summary>
		public bool hasMineAndGem{
			get{
				if(mMainModel.checkFunctionIsOpen(25)>0){
					return false;
				}

				if(_checkHasMine()){
					return true;
				}

				if(_checkHasGem()){
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Reading hasMine or hasGem has side effects: it reruns the check, which resets the
		/// matching diging flag and may lower m_nTimeLeft.
		/// </summary>
		public bool hasMine{
			get{
				return _checkHasMine();
			}
		}

		public bool hasGem{
			get{
				return _checkHasGem();
			}
		}

		public List<MineInfoVO> mMineInfoList;
		/// <summary>
		/// Both lists stay null until the first successful info result and are then rebuilt by
		/// SetMineInfo in descending level order.
		/// </summary>
		public List<MineInfoVO> mineList;
		public List<MineInfoVO>	gemList;
		public bool mineDiging;
		public bool gemDiging;
		public int kuanggong;

		/// <summary>
		/// The timer must exist before request_MsgGetMineInfoData runs, because that request calls
		/// stop on it.
		/// </summary>
		protected override void _initModel ()
		{
			base._initModel ();
			mMainModel = mvcCharge.fetchModel<MainModel> ();

			addSocketCallBack(7100,_MsgGetMineInfoResult);
			addSocketCallBack(7101,_MsgEmployMinerResult);
			addSocketCallBack(7102,_MsgStartMineResult);
			addSocketCallBack(7103,_MsgHarvestMineResult);
			addSocketCallBack(7104,_MsgClearTimeMineResult);
			addSocketCallBack(7105,_MsgBombMineResult);

			WTimerCallBack call = new WTimerCallBack ();
			call.onRunning = _checkMineTime;
			m_timerCheckMine = new WTimer (1000,0,false,call);

			request_MsgGetMineInfoData ();
		}

		void _checkMineTime(object para){
			_checkHasMine ();
			_checkHasGem ();
		}

		/// <summary>
		/// Returns true when an open mine has MineHarvest 1, when its computed remaining time is at
		/// most zero, or when no open mine is being dug but at least one is idle; locked entries
		/// are skipped, and the loop stops at the first ready entry, so later ones neither count
		/// nor update m_nTimeLeft.
		/// </summary>
		bool _checkHasMine(){
			bool mine = false;
			mineDiging = false;
			int noDigCount = 0;
			if(mineList == null){
				return false;
			}
			foreach (MineInfoVO itemVO in mineList) {
				if(!itemVO.isOpen){//继续判断
					continue;
				}

				if(itemVO.info.MineTime == 0){
					noDigCount +=1;
				}else{
					mineDiging = true;
					if(itemVO.info.MineHarvest == 1){//开采完成可以收获
						mine = true;
						break;
					}

					int needTime = 0;
					switch(itemVO.info.MineTimeType){
					case 1:
						{
							//小时 1为分钟;
							needTime = itemVO.cdata.intervalTime;
							break;
						}
					case 2:
						{
							needTime = itemVO.cdata.intervalTime2;
							break;
						}
					case 3:
						{
							needTime = itemVO.cdata.intervalTime3;
							break;
						}
					default:
						{
							//默认;
							break;
						}
					}
					// Example: MineTimeType 2 with intervalTime2 = 5, MineTime = 1000 and server
					// time 1200 gives 5 * 60 + 1000 - 1200 = 100, so not ready yet; an unlisted
					// type leaves needTime 0, so the entry is ready once server time reaches
					// MineTime.
					int time = needTime * 60 + itemVO.info.MineTime - ServerTime.getServerTime();

					if(time<=0){//可开挖
						mine = true;
						break;
					}else{//倒计时
						// m_nTimeLeft becomes -1 only in the info result handler; from its default
						// of 0, no positive time can replace it, so countdowns are tracked only
						// after a successful info result.
						if(m_nTimeLeft == -1 || time < m_nTimeLeft){
							m_nTimeLeft = time;
						}
					}

				}
			}

			// Example: three open mines, all with MineTime 0, give noDigCount 3 and mineDiging
			// false, so the method returns true although nothing has been dug.
			if(!mineDiging && noDigCount>0){
				return true;
			}

			return mine;
		}

		/// <summary>
		/// Applies the same rules as _checkHasMine to gemList and writes gemDiging, but shares
		/// m_nTimeLeft, so after both checks run it holds the nearest countdown across mines and
		/// gems.
		/// </summary>
		bool _checkHasGem(){
			bool gem = false;
			gemDiging = false;
			int noDigCount = 0;
			if(gemList == null){
				return false;
			}
			foreach (MineInfoVO itemVO in gemList) {
				if(!itemVO.isOpen){//继续判断
					continue;
				}
				
				if(itemVO.info.MineTime == 0){
					noDigCount +=1;
				}else{
					gemDiging = true;
					if(itemVO.info.MineHarvest == 1){//开采完成可以收获
						gem = true;
						break;
					}
					
					int needTime = 0;
					switch(itemVO.info.MineTimeType){
					case 1:
					{
						//小时 1为分钟;
						needTime = itemVO.cdata.intervalTime;
						break;
					}
					case 2:
					{
						needTime = itemVO.cdata.intervalTime2;
						break;
					}
					case 3:
					{
						needTime = itemVO.cdata.intervalTime3;
						break;
					}
					default:
					{
						//默认;
						break;
					}
					}
					int time = needTime * 60 + itemVO.info.MineTime - ServerTime.getServerTime();
					
					if(time<=0){//可开挖
						gem = true;
						break;
					}else{//倒计时
						if(m_nTimeLeft == -1 || time < m_nTimeLeft){
							m_nTimeLeft = time;
						}
					}
					
				}
			}
			
			if(!gemDiging && noDigCount>0){
				return true;
			}
			
			return gem;
		}

		#region 实时偷心

		int m_nIdNotice;
		int m_nTimeLeft;
		
		WTimer					m_timerCheckMine;

		/// <summary>
		/// 获取挖矿信息
		/// </summary>
		public void request_MsgGetMineInfoData()
		{
			// The check timer pauses while the request is pending; the result handler restarts it
			// whether or not the server accepted the request.
			m_timerCheckMine.stop();

			MsgGetMineInfoData req = new MsgGetMineInfoData();
			req.CharacterId = mMainModel.roleId;
		
			sendSocket(7100,req);
		}
		/// <summary>
		/// 获取挖矿信息返回
		/// </summary>
		void _MsgGetMineInfoResult(SocketReceivedCommandCell cell)
		{
			MsgGetMineInfoResult repond = cell.getData<MsgGetMineInfoResult>();
			
			// Only the exact string "TRUE" counts as success; any other Result shows ResultMsg and
			// leaves the lists as they were.
			if (repond.Result=="TRUE") 
			{
				// Reset before the lists are rebuilt, so countdowns from entries that have
				// finished or disappeared are dropped until the checks run again.
				m_nTimeLeft = -1;
				mStructChaMiningInfo = repond.MineInfo;
				SetMineInfo(repond.MineInfo);
				updateBinding("mStructChaMiningInfo");
				updateBinding("mMineInfoList");
			} 
			else 
			{
				PopUpTextManager.getInstance().add(repond.ResultMsg);
			}

			m_timerCheckMine.start ();
		}

		/// <summary>
		/// Pairs each template entry with the server StructMining whose MineId equals the template
		/// key, marks it open when MineLevel is at least the template level, and files it under
		/// mines when mineType is 1, gems otherwise.
		/// </summary>
		void SetMineInfo(StructChaMiningInfo mdata){
			m_nIdNotice = 0;

			List <MineInfoVO> mineArr = new List<MineInfoVO>();
			List <MineInfoVO> gemArr = new List<MineInfoVO>();

			CMiningTempleteDBModel miningTemplate = mvcCharge.fetchModel<CMiningTempleteDBModel> ();
			var list = miningTemplate.getCollection();
			foreach (var temp in list)
			{
				MineInfoVO rename = new MineInfoVO();
				CMiningTempleteVO datavo = temp.Value as CMiningTempleteVO;
				rename.cdata = datavo;
				foreach (var item in mdata.MineInfo)
				{
					if(item.MineId == temp.Key){
						rename.info = item;
						break;
					}
				}

				if(mdata.MineLevel >= datavo.level){
					rename.isOpen = true;
				}else{
					rename.isOpen = false;
				}

				if(datavo.mineType == 1){
					mineArr.Add(rename);
				}else{
					gemArr.Add(rename);
				}
			}

			// Sorting ascending by level puts the open entries first, since isOpen depends only on
			// level; List.Sort is unstable, so entries of equal level may come out in any order.
			mineArr.Sort (_sort);
			gemArr.Sort (_sort);

			mineList = new List<MineInfoVO>();
			gemList = new List<MineInfoVO>();
			// Keeps every open entry plus the first locked one. Example: levels 1, 2, 3, 4 with
			// MineLevel 2 give [1, 2, 3], which the reverse below turns into [3, 2, 1], putting
			// the next locked entry first.
			for (int i = 0; i < mineArr.Count; i++) {
				if(mineArr[i].isOpen){
					mineList.Add(mineArr[i]);
				}else{
					mineList.Add(mineArr[i]);
					break;
				}
			}
			
			for (int i = 0; i < gemArr.Count; i++) {
				if(gemArr[i].isOpen){
					gemList.Add(gemArr[i]);
				}else{
					gemList.Add(gemArr[i]);
					break;
				}
			}

			mineList.Reverse ();
			gemList.Reverse ();
		}

		int _sort(MineInfoVO a , MineInfoVO b){
			if(a.cdata.level > b.cdata.level){
				return 1;
			}else if(a.cdata.level < b.cdata.level){
				return -1;
			}else{
				return 0;
			}
		}

		/// <summary>
		/// 雇佣矿工
		/// </summary>
		public void request_MsgEmployMinerData()
		{
			MsgEmployMinerData req = new MsgEmployMinerData();
			
			req.CharacterId = mMainModel.roleId;
			
			sendSocket(7101,req);
		}

		/// <summary>
		/// 雇佣矿工返回
		/// </summary>
		void _MsgEmployMinerResult(SocketReceivedCommandCell cell)
		{
			MsgEmployMinerResult repond = cell.getData<MsgEmployMinerResult>();
			
			// Success re-requests the info, which pauses the check timer until the reply, and
			// publishes the new miner count through the kuanggong binding.
			if (repond.Result=="TRUE") 
			{
				request_MsgGetMineInfoData();
				PopUpTextManager.getInstance().add(WLanguage.getText("招募完成"));
				kuanggong = repond.MaxMiners;
				updateBinding("kuanggong");
			} 
			else 
			{
				PopUpTextManager.getInstance().add(repond.ResultMsg);
			}
		}

		/// <summary>
		/// 开始挖矿
		/// </summary>
		public void request_MsgStartMineData(int id,int timeType)
		{
			MsgStartMineData req = new MsgStartMineData();
			
			req.CharacterId = mMainModel.roleId;
			req.MineId = id;
			req.MineTimeType = timeType;
			sendSocket(7102,req);
		}

		/// <summary>
		/// 开始挖矿返回
		/// </summary>
		void _MsgStartMineResult(SocketReceivedCommandCell cell)
		{
			MsgStartMineResult repond = cell.getData<MsgStartMineResult>();
			
			if (repond.Result=="TRUE") 
			{
				request_MsgGetMineInfoData();
			} 
			else 
			{
				PopUpTextManager.getInstance().add(repond.ResultMsg);
			}
		}

		/// <summary>
		/// 收获矿物
		/// </summary>
		public void request_MsgHarvestMineData(int id)
		{
			MsgHarvestMineData req = new MsgHarvestMineData();
			
			req.CharacterId = mMainModel.roleId;
			req.MineId = id;
			sendSocket(7103,req);
		}
		/// <summary>
		/// 收获矿物返回
		/// </summary>
		void _MsgHarvestMineResult(SocketReceivedCommandCell cell)
		{
			MsgHarvestMineResult repond = cell.getData<MsgHarvestMineResult>();
			
			if (repond.Result=="TRUE") 
			{
				request_MsgGetMineInfoData();

				///====================
				///打开奖励界面
				///====================
				sendCommand<OpenWindowCommand> (
					new WindowVO("ExplodeMineAwardWindow",repond));
			} 
			else 
			{
				PopUpTextManager.getInstance().add(repond.ResultMsg);
			}
		}

		void SetAwardItem(MsgHarvestMineResult mItem)
		{
			//装备配置处理类
			CEquipmentDBModel CEquipmentDB = mvcCharge.fetchModel<CEquipmentDBModel> ();
			//装备配置数据
			CEquipmentVO CEquipmentData = CEquipmentDB.getCEquipmentVO(mItem.MineItemTempleteId);
			string st = "[3cc800]获得{0}x{1}[-]";
			PopUpTextManager.getInstance().add(WLanguage.getText(st,CEquipmentData.name, mItem.MineItemNums));
			
			foreach(StructLootInfo lootInfo in mItem.LootInfo)
			{
				CEquipmentVO LootCEquipment = CEquipmentDB.getCEquipmentVO(lootInfo.ItemId);
				if(LootCEquipment != null)
				{
					//公告
					PopUpTextManager.getInstance().add(WLanguage.getText(st,LootCEquipment.name,lootInfo.ItemCount ));
				}
			}

		}
		/// <summary>
		/// 清除CD
		/// </summary>
		public void request_MsgClearTimeMineData(int id)
		{
			MsgClearTimeMineData req = new MsgClearTimeMineData();
			
			req.CharacterId = mMainModel.roleId;
			req.MineId = id;
			sendSocket(7104,req);
		}
		/// <summary>
		/// 清除CD返回
		/// </summary>
		void _MsgClearTimeMineResult(SocketReceivedCommandCell cell)
		{
			MsgClearTimeMineResult repond = cell.getData<MsgClearTimeMineResult>();
			
			if (repond.Result=="TRUE") 
			{
				request_MsgGetMineInfoData();
				PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText("消耗元宝{0}",repond.ExpendGold)+"[-]");
			} 
			else 
			{
				PopUpTextManager.getInstance().add(repond.ResultMsg);
			}
		}


		/// <summary>
		/// Returns -1 when no running entry has been found since the last refresh, 0 before the
		/// first successful info result, and otherwise the smallest remaining time from the check
		/// arithmetic.
		/// </summary>
		public int getLeftMineTime(){
			return m_nTimeLeft;
		}
		#endregion

		/// <summary>
		/// 矿山爆炸
		/// </summary>
		public void request_MsgBombMineData(int type)
		{
			MsgBombMineData req = new MsgBombMineData();
			
			req.CharacterId = mMainModel.roleId;
			req.BowbType = type;
			sendSocket(7105,req);
		}

		/// <summary>
		/// 矿山爆炸返回
		/// </summary>
		void _MsgBombMineResult(SocketReceivedCommandCell cell)
		{
			MsgBombMineResult repond = cell.getData<MsgBombMineResult>();
			
			// Unlike the other actions, a successful bomb result opens the award window without
			// re-requesting the info, so the lists keep their previous state.
			if (repond.Result=="TRUE") 
			{
				sendCommand<OpenWindowCommand> (
					new WindowVO("ExplodeMineAwardWindow",repond));
			} 
			else 
			{
				PopUpTextManager.getInstance().add(repond.ResultMsg);
			}
		}

		/// <summary>
		/// 矿工已满？
		/// </summary>
		public bool checkIsMaxLevel(int level){
			CMineLevelDBModel mineLevelDB = mvcCharge.fetchModel<CMineLevelDBModel> ();
			return level >= mineLevelDB.counts;
		}
	}
}
