/*
 * Shows a ten-row ranking for the promotion whose mainId is passed to show, plus the player's own
 * score. Rows are ranked 1 to 10, and each gets the server ranking entry with the same Ranking if
 * there is one, so missing ranks still appear as rows.
 */
using game.modules.promotion.model;
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;
using System;
using game.modules.promotion.model.vo;
using game.common.utils;
using game.service.data;


namespace game.modules.promotion.view
{
	public class PromotionConsumRanklistWindow : WWindow
	{
		public WDynamicList list;
		public UILabel txtMyScroe;
		public DisplayObject txtEmpty;
		private int mainID;
		private PromotionModel m_promModel;
		private PromotionVO m_mainVO;

		protected override void _addToDisplay ()
		{
			TopLayer.Instance.add(this);
		}
		protected override void Awake()
		{
			base.Awake ();
			m_promModel = mvcCharge.fetchModel<PromotionModel>();
			list.setArrangeMethod(-150, true);
		}
		public override void dispose ()
		{
			base.dispose ();
		}
		public override void show(object param = null)
		{
			base.show(param);
			// param must be a boxed int; any other value makes the cast throw.
			mainID = (System.Int32)param;
			m_mainVO = m_promModel.getMainItem(mainID);
			LeverRushDataVO[] lDatas = new LeverRushDataVO[10];
			for (int i = 0; i < 10; i++) {
				LeverRushDataVO ld = new LeverRushDataVO();
				ld.ranking = i+1;
				ld.subVO = null;
				ld.mainId = m_mainVO.mainId;
				// Rows stay empty if serverData has not been received yet.
				if(m_mainVO.serverData != null)
				foreach(StructRinkingInfo si in m_mainVO.serverData.UserKeyTenRankingInfo)
				{
					if(si.Ranking == ld.ranking)
					{
						ld.data = si;
						break;
					}
				}
				lDatas[i] = ld;
			}
			list.setDataSource(lDatas);
			// The score is the first RecorderValue entry; with no server data or no values, 0 is
			// shown.
			if(m_mainVO.serverData != null
			   && m_mainVO.serverData.ActivityData.RecorderValue != null 
			   && m_mainVO.serverData.ActivityData.RecorderValue.Count>0)
			{
				txtMyScroe.text = m_mainVO.serverData.ActivityData.RecorderValue[0].Value + "";
			}
			else
			{
				txtMyScroe.text = "0";
			}
			
		}
	}
}
