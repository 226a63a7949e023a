/*
 * Draws one row of a ranking list: the rank badge or number, the ranked player's name and score,
 * and the rewards for that rank. The row data carries the promotion id and the rank. The reward
 * entry is found through the promotion's reward group and turned into reward items for the inner
 * list. Money, gold and one item template each become a reward only when present, in that order.
 */
using UnityEngine;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.commands;
using teltabex.display;
using teltabex.components;
using teltabex.vo;

using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using game.modules.promotion.view.comps;
using game.common.utils;
using game.modules.config.models.dbvo;
using game.modules.config.models;

namespace game.modules.promotion.view.comps
{
	public class PromotionConsumRanklistItemCell : WListItem
	{
	
		public UILabel txtNum;
		public UILabel txtName;
		public UISprite spTopIcon;
		public WList list;
		
		private LeverRushDataVO infoData;
		private List<PromotionRewardVO> m_rewardList;
		CActivityAwardVO m_rewardVo;
		
		public PromotionConsumRanklistItemCell ()
		{
		}
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			infoData = (LeverRushDataVO)objParam;
			_setRankNumber();
			
			// A rank with no player still shows its rewards, with placeholder text in place of the
			// name.
			if(infoData.data==null)
			{
				txtName.text = WLanguage.getText("暂无玩家上榜");
			}
			else
			{
				txtName.text = WLanguage.getText("[ff9812]{0}[-]\n[1c8ee5]积分:{1}[-]",infoData.data.NickName,infoData.data.RankingValue);
			}
			
			CActivityAwardDBModel awardModel = mvcCharge.fetchModel<CActivityAwardDBModel>();
			PromotionModel promModel = mvcCharge.fetchModel<PromotionModel>();
			
			int rewardGroupId = promModel.getMainItem( infoData.mainId).cdata.rewardGroupId;
			// Award ids combine group and rank as group*1000+rank, so group 12, rank 3 looks up
			// 12003.
			m_rewardVo = awardModel.getCActivityAwardVO( rewardGroupId*1000+infoData.ranking );
			_updateReward();
			list.setDataSource( m_rewardList.ToArray() );
		}
		
		private void _setRankNumber()
		{
			// The top three ranks show the icon instead of a number; ranks 2 and 3 also switch its
			// sprite.
			switch(infoData.ranking)
			{
				case 1:
					spTopIcon.gameObject.SetActive(true);
					txtNum.text = string.Empty;
				break;
				case 2:
					spTopIcon.spriteName = "com_DiErMing";
					spTopIcon.gameObject.SetActive(true);
					txtNum.text = string.Empty;
				break;
				case 3:
					spTopIcon.spriteName = "com_DiSanMing";
					spTopIcon.gameObject.SetActive(true);
					txtNum.text = string.Empty;
				break;
				default:
					txtNum.text = ""+infoData.ranking;
				break;
			}
		}
		
		private void _updateReward()
		{
			// Rebuilt on every update, so a reused row never keeps rewards from its previous rank.
			m_rewardList = new List<PromotionRewardVO>();
			_addToRewards( _getMoney() );
			_addToRewards( _getGold() );
			_addToRewards( _getReward( m_rewardVo.itemTempletId,m_rewardVo.itemCounts ) );
		}
		
		private void _addToRewards(PromotionRewardVO it)
		{
			if( it!=null )
			{
				m_rewardList.Add(it);
			}
		}
		
		/// <summary>
		/// Money is shown as a fixed equipment template that carries the amount as its count, and
		/// only when the amount is positive.
		/// </summary>
		private PromotionRewardVO _getMoney()
		{
			PromotionRewardVO it = null;
			if( m_rewardVo.money >0 )
			{
				it =  new PromotionRewardVO();
				it.cvo = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500080);
				it.qulity = it.cvo.baseQuality;
				it.data = null;
				it.count = m_rewardVo.money;
			}
			return it;
		}
		
		private PromotionRewardVO _getGold()
		{
			PromotionRewardVO it = null;
			if( m_rewardVo.gold >0 )
			{
				it =  new PromotionRewardVO();
				it.cvo = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(500088);
				it.qulity = it.cvo.baseQuality;
				it.data = null;
				it.count = m_rewardVo.gold;
			}
			return it;
		}
		
		/// <summary>
		/// An item reward needs a positive id, a positive count and an existing template; otherwise
		/// this returns null, which _addToRewards drops.
		/// </summary>
		private PromotionRewardVO _getReward(int cid,int cnt)
		{
			PromotionRewardVO it = null;
			if( cid>0 && cnt>0 )
			{
				CEquipmentDBModel db = mvcCharge.fetchModel<CEquipmentDBModel>();
				CEquipmentVO cavo = db.getCEquipmentVO( cid );
				if( cavo!=null )
				{
					it =  new PromotionRewardVO();
					it.cvo = db.getCEquipmentVO(cid);
					it.qulity = it.cvo.baseQuality;
					it.data = null;
					it.count = cnt;
				}
			}
			return it;
		}
	}
}
