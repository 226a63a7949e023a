/*
 * Holds the lottery state and talks to the server. Command 11001 returns the reward table, which
 * is filtered by server time into a dictionary keyed by reward id and an array. Command 11002
 * returns a draw result. Each property setter fires a binding named after its property, which the
 * window listens to. The bag count of item ITEM_ID is mirrored in lotteryItemsCounts and refreshed
 * whenever the bag's item list binding fires. getResultRewardIndex maps a result to the wheel slot
 * the spin stops at.
 */
using game.common.model;
using game.common.utils;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.lotteryDraw.model.vo;
using game.modules.mainModule.model;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.mvc;
using game.modules.config.models.dbvo;

namespace game.modules.lotteryModel.model
{
	public class LotteryDrawModel : BradaVikModel
	{
		private MainModel m_mainModel;
		private BagModel m_bagModel;

		private CEquipmentDBModel m_cEquipDB;

		
		/// <summary>
		/// Item id whose bag count pays for draws and whose config names the currency in the
		/// window.
		/// </summary>
		public static int ITEM_ID = 699999;

		/// <summary>
		/// 所有奖励
		/// key=奖励id,
		/// value=奖励信息
		/// </summary>
		private Dictionary<int, LotteryDrawVO> m_dicRewards;
		
		private bool m_bOpen;
		private LotteryDrawVO[] m_arRewards;
		private MsgLotteryDrawResult m_lotteryDrawResult;
		
		private int m_nLItemCnt;
		private int m_freeTimes;




		public LotteryDrawModel()
		{

		}
		public int freeTimes
		{
			set
			{
				m_freeTimes = value;
				updateBinding("freeTimes");
			}
			get { return m_freeTimes; }
		}


		public MsgLotteryDrawResult lotteryDrawResult
		{
			set
			{
				m_lotteryDrawResult = value;
				updateBinding("lotteryDrawResult");
			}
			get { return m_lotteryDrawResult; }
		}



		/// <summary>
		/// 所有抽奖物品
		/// </summary>
		public LotteryDrawVO[] allRewards
		{
			set
			{
				m_arRewards = value;
				updateBinding("allRewards");
			}
			get { return m_arRewards; }
		}

		
		public bool isOpen
		{
			get { return m_bOpen; }
			set
			{
				m_bOpen = value;
				updateBinding("isOpen");
			}
		}
		public int lotteryItemsCounts
		{
			set
			{
				m_nLItemCnt = value;
				updateBinding("lotteryItemsCounts");
			}
			get { return m_nLItemCnt; }
		}

		protected override void _initModel()
		{
			base._initModel();

			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_cEquipDB = mvcCharge.fetchModel<CEquipmentDBModel>();

			m_bagModel = mvcCharge.fetchModel<BagModel>();
			// 11001 carries the reward table and 11002 a draw result; the matching requests are
			// below.
			addSocketCallBack(11001,
				_onInfo);
			addSocketCallBack(11002,
				_onLotteryDraw);

			m_bagModel.addDataBinding(_onBagItems, "allItems");
			// Sets the count immediately, since the bag binding only fires on later changes.
			lotteryItemsCounts = m_bagModel.getItemCounts(ITEM_ID);
		}

		/// <summary>
		/// 抽奖物品
		/// </summary>
		public CEquipmentVO getLotteryItemCData()
		{
			return m_cEquipDB.getCEquipmentVO(ITEM_ID);
		}

		private void _onBagItems(object objData)
		{
			lotteryItemsCounts = m_bagModel.getItemCounts(ITEM_ID);
		}

		/// <summary>
		/// 抽选信息
		/// </summary>
		/// <param name="cell"></param>
		private void _onLotteryDraw(SocketReceivedCommandCell cell)
		{
			MsgLotteryDrawResult result = cell.getData<MsgLotteryDrawResult>();
			// A failed draw shows the server message in red and leaves the previous result in
			// place, so no spin starts.
			if (result.Result == "FALSE")
			{
				PopUpTextManager.getInstance()
					.add(WLanguage.getText(result.ResultMsg),
						new Color(1f, 0f, 0f));
				return;
			}
			
			// The result is set before freeTimes, so the window starts its spin before the
			// free-draw label refreshes.
			lotteryDrawResult = result;
			freeTimes = result.freeTimes;
		}

		/// <summary>
		/// 抽奖物品信息
		/// </summary>
		/// <param name="cell"></param>
		private void _onInfo(SocketReceivedCommandCell cell)
		{
			MsgLotteryDrawInitResult result = cell.getData<MsgLotteryDrawInitResult>();
			if (result.Result == "FALSE")
			{
				PopUpTextManager.getInstance()
					.add(WLanguage.getText(result.ResultMsg),
						new Color(1f, 0f, 0f));
				return;
			}
			
			// The dictionary is recreated before the empty check, so after an empty table
			// getRewardById returns null while allRewards keeps its old array.
			m_dicRewards = new Dictionary<int, LotteryDrawVO>();
			if (result.Rewards.Count == 0)
			{
				isOpen = false;
				return;
			}

			freeTimes = result.freeTimes;

			int nSvrTime = ServerTime.getServerTime();

			foreach (StructLotteryRewardItem itemData in result.Rewards)
			{
				// Entries outside their start and end time at the current server time are left off
				// the wheel.
				bool bTimeBetween = Utils.checkTimeBetween(nSvrTime, itemData.StartTime,
					itemData.EndTime);
				if (bTimeBetween)
				{
					LotteryDrawVO vo = new LotteryDrawVO();
					vo.info = itemData;
					vo.cdata = m_cEquipDB.getCEquipmentVO(itemData.ItemId);
					// Dictionary.Add throws if the table repeats a reward id.
					m_dicRewards.Add(vo.id, vo);
				}
			}

			allRewards = m_dicRewards.Values.ToArray();
			isOpen = true;
		}


		/// <summary>
		/// 根据奖励id,获取
		/// 所有奖品列表的索引
		/// </summary>
		/// <param name="id"></param>
		public int getRewardIndex(int id)
		{
			// An id not found returns 0, the same as the first slot.
			for (int i = 0; i < this.allRewards.Length; i++)
			{
				if (this.allRewards[i].id == id)
				{
					return i;
				}
			}
			return 0;
		}

		public int getResultRewardIndex()
		{
			// A single reward maps straight to its slot.
			if (lotteryDrawResult.Rewards.Count == 1)
			{
				return getRewardIndex(lotteryDrawResult.Rewards[0]);
			}

			int nShowIndex = 0;
			int nNotice = -1;

			for (int i = 0; i < this.allRewards.Length; i++)
			{
				foreach (int id in this.lotteryDrawResult.Rewards)
				{
					// With several rewards, the won slot with the highest Notice wins and ties
					// keep the earlier slot; e.g. won slots 3 (Notice 0) and 6 (Notice 1) give 6,
					// and no match gives 0.
					if (this.allRewards[i].id == id
						&& this.allRewards[i].info.Notice > nNotice)
					{
						nShowIndex = i;
						nNotice = this.allRewards[i].info.Notice;
					}
				}
			}

			return nShowIndex;
		}

		public LotteryDrawVO getRewardById(int id)
		{
			LotteryDrawVO result = null;
			m_dicRewards.TryGetValue(id, out result);
			return result;
		}

		public void requestLotteryData()
		{
			MsgLotteryDrawInitData msg = new MsgLotteryDrawInitData();
			msg.CharacterId = m_mainModel.roleId;
			sendSocket(11001, msg);
		}

		public void requestLottery(int type)
		{
			MsgLotteryDrawData msg = new MsgLotteryDrawData();
			msg.CharacterId = m_mainModel.roleId;
			// The window sends 0 for a single draw and 1 for a ten-draw.
			msg.LotteryType = type;
			sendSocket(11002, msg);
		}

		public override void dispose()
		{
			// Unbinding from the bag stops _onBagItems from running on a disposed model.
			m_bagModel.removeDataBinding(_onBagItems, "allItems");
			m_bagModel = null;

			m_cEquipDB = null;
			
			m_mainModel = null;
			m_dicRewards = null;
			base.dispose();
		}
	}
}
