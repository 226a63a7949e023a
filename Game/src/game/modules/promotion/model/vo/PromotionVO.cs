/*
 * Holds one promotion and its stages, built from config rows and then merged with server progress.
 * Setting cdata on a PromotionSubVO copies its ids and builds the table of needs that
 * getNeedCondition reads, and rewardList is built lazily from the same config on first read.
 * PromotionVO collects its stages through addItem, keyed by subId. resetServerData routes each
 * finish record from the server to the stage whose subId matches its ActivityStage, then calls the
 * callbacks registered under "mainId_subId".
 */
using System;
using game.service.data;
using System.Collections.Generic;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.mvc;

namespace game.modules.promotion.model.vo
{
	/// <summary>
	/// One stage of a promotion; cdata must be set before getNeedCondition or rewardList is used,
	/// since both read state that the setter or m_cdata provides.
	/// </summary>
	public class PromotionSubVO
	{
		public int subId;
		public int mainId;
		public CPromotionVO cdata {
			get { return m_cdata; }
			set { 
				m_cdata = value;
				subId = m_cdata.subId;
				mainId = m_cdata.mainId;
				// need_xxx-target
				m_allNeeds = new Dictionary<string, PromotionProgressVO>();
				// Type 12 rows take their needs from reward counts rather than need columns:
				// rewardItem1's count always, and rewardItem2's count only when both rewardItem2
				// and rewardItem3 are positive.
				if (m_cdata.mainType == 12) {
					m_allNeeds.Add("rewardItem1", new PromotionProgressVO());
					m_allNeeds["rewardItem1"].need = cdata.rewardItem1Counts;
					if (cdata.rewardItem3 > 0 && cdata.rewardItem2 > 0) {
						m_allNeeds.Add("rewardItem2", new PromotionProgressVO());
						m_allNeeds["rewardItem2"].need = cdata.rewardItem2Counts;
					}
				}else{
					// Every data column whose key starts with "need" is parsed as an int; a key
					// such as "needX" with value 30 becomes an entry with need 30, while a value
					// of 0 adds nothing. A value that is not an integer makes int.Parse throw.
					foreach( string key in m_cdata.data.Keys)
					{
						if( key.IndexOf("need") == 0 )
						{
							int need = int.Parse(m_cdata.data[key].ToString());
							if( need != 0 )
							{
								m_allNeeds.Add(key, new PromotionProgressVO());
								m_allNeeds[key].need = need;
							}
						}
					}
				}
			}
		}
		private CPromotionVO m_cdata;
		private Dictionary<string, PromotionProgressVO> m_allNeeds;
		/// <summary>
		/// Returns null when the stage has no such need, which includes every need skipped because
		/// its value was zero.
		/// </summary>
		public PromotionProgressVO getNeedCondition(string needName)
		{
			PromotionProgressVO r = null;
			m_allNeeds.TryGetValue(needName, out r);
			return r;
		}
		public bool isCompete;

		/// <summary>
		/// 服务器返回的推广活动数据
		/// </summary>
		/// <value>
		/// The server data.
		/// </value>
		public StructActivityCharacterFinishInfo serverData {
			get { return m_serverData; }
			set { m_serverData = value; }
		}
		private StructActivityCharacterFinishInfo m_serverData;

		/// <summary>
		/// 页面显示的奖励列表
		/// </summary>
		/// <value>
		/// The reward list.
		/// </value>
		public List<PromotionRewardVO> rewardList {
			// Built once on first read and cached; setting cdata again does not rebuild it.
			get { 
				if (m_rewardList == null) {
					_updateReward();
				}
				return m_rewardList;
			}
		}
		private List<PromotionRewardVO> m_rewardList;
		/// <summary>
		/// Order is money, gold, reward items 1 to 3, then ghost4 with a count of 1; an entry whose
		/// amount or id is not positive is left out.
		/// </summary>
		private void _updateReward()
		{
			m_rewardList = new List<PromotionRewardVO>();
			_addToRewards(_getMoney());
			_addToRewards(_getGold());
			_addToRewards(_getReward(m_cdata.rewardItem1, m_cdata.rewardItem1Counts));
			_addToRewards(_getReward(m_cdata.rewardItem2, m_cdata.rewardItem2Counts));
			_addToRewards(_getReward(m_cdata.rewardItem3, m_cdata.rewardItem3Counts));
			_addToRewards(_getReward(m_cdata.ghost4, 1));
		}
		private void _addToRewards(PromotionRewardVO it)
		{
			if (it != null)
				m_rewardList.Add(it);
		}
		private PromotionRewardVO _getMoney()
		{
			PromotionRewardVO r = null;
			if (m_cdata.money > 0) {
				r = new PromotionRewardVO();
				// The money reward uses config entry 500080 for its cvo and quality, and the money
				// amount as its count.
				r.cvo = MVCCharge.Instance.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500080);
				r.qulity = r.cvo.baseQuality;
				r.data = this;
				r.count = m_cdata.money;
			}
			return r;
		}
		private PromotionRewardVO _getGold()
		{
			PromotionRewardVO r = null;
			if (m_cdata.gold > 0) {
				r = new PromotionRewardVO();
				r.cvo = MVCCharge.Instance.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500088);
				r.qulity = r.cvo.baseQuality;
				r.data = this;
				r.count = m_cdata.gold;
			}
			return r;
		}
		private PromotionRewardVO _getReward(int cid, int cnt)
		{
			PromotionRewardVO r = null;
			// Both id and count must be positive and the id must exist in CEquipmentDBModel;
			// otherwise null is returned and _addToRewards drops it.
			if (cid > 0 && cnt > 0) {
				CEquipmentDBModel eModel = MVCCharge.Instance.fetchModel<CEquipmentDBModel>();
				CEquipmentVO cvo = eModel.getCEquipmentVO(cid);
				if (cvo != null) {
					r = new PromotionRewardVO();
					r.cvo = eModel.getCEquipmentVO(cid);
					r.qulity = r.cvo.baseQuality;
					r.data = this;
					r.count = cnt;
				}
			}
			return r;
		}
	}

	public class PromotionVO
	{
		public CPromotionVO cdata;
		public int mainId;
		public string name;
		public DateTime startTime;
		public DateTime endTime;
		public DateTime hideTime;
		public int openType;
		public bool isHasComplete; // 一次性领取的活动，是否有一个子活动可领取了l
		private bool m_bSorted = false;


		public PromotionVO()
		{
		}
		public void addItem(PromotionSubVO vo)
		{
			m_listItems.Add(vo);
			// Dictionary.Add throws on a duplicate subId, after the list has already received the
			// item.
			m_dicItems.Add(vo.subId, vo);
		}
		/// <summary>
		/// Sorts by ascending subId on the first call only, then returns the same list instance
		/// every time.
		/// </summary>
		public List<PromotionSubVO> getAll()
		{
			if (!m_bSorted) {
				m_listItems.Sort(_sortBySubId);
				m_bSorted = true;
			}
			return m_listItems;
		}
		private int _sortBySubId(PromotionSubVO a, PromotionSubVO b)
		{
			if (a.subId < b.subId)
				return -1;
			if (a.subId > b.subId)
				return 1;
			return 0;
		}
		public PromotionSubVO getById(int subId)
		{
			PromotionSubVO r = null;
			m_dicItems.TryGetValue(subId, out r);
			return r;
		}
		public MsgGetActivityInfoResult serverData {
			get { return m_serverData; }
			set { m_serverData = value; }
		}
		/// <summary>
		/// 设置服务器返回的数据
		/// </summary>
		/// <param name="i">服务器返回的数据.</param>
		/// <param name="dicCallBacks">需要返回每一个subVO数据的回调.</param>
		public void resetServerData(StructActivityCharacterInfo i, Dictionary<string, List<PromotionModel.OnPromotionServerDataChanged>> dicCallBacks = null)
		{
			// Creates the wrapper on first use; later calls replace only ActivityData and keep the
			// same object.
			if (m_serverData == null)
				m_serverData = new MsgGetActivityInfoResult();
			m_serverData.ActivityData = i;
			// Each finish record should match a sub-stage added earlier; a record with an unknown
			// ActivityStage is skipped.
			foreach (StructActivityCharacterFinishInfo it in i.RecorderFinishStage) {
				PromotionSubVO subVO = getById(it.ActivityStage);
				if (subVO == null)
					continue;
				subVO.serverData = it;
				if (dicCallBacks != null) {
					// invoke backs
					string sKey = mainId + "_" + subVO.subId;
					List<PromotionModel.OnPromotionServerDataChanged> backs = null;
					dicCallBacks.TryGetValue(sKey, out backs);
					if (backs != null) {
						// Iterates over a copy, so a callback that adds or removes callbacks for
						// this key does not disturb the loop.
						backs = new List<PromotionModel.OnPromotionServerDataChanged>(backs);
						foreach (PromotionModel.OnPromotionServerDataChanged onBack in backs)
							onBack(mainId, subVO.subId);
					}
				}
			}
		}

		private List<PromotionSubVO> m_listItems = new List<PromotionSubVO>();
		private Dictionary<int, PromotionSubVO> m_dicItems = new Dictionary<int, PromotionSubVO>();
		private MsgGetActivityInfoResult m_serverData;
	}
}
