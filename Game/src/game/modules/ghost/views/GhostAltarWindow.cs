/*
 * Shows whether the altar's free draw is available and what a one- or ten-spirit draw costs, and
 * sends the draw with a way to pay. The cost labels and the payment sent on a click use the same
 * bag check, so the label shows what will be paid. _refresh runs once on show and again whenever
 * canExtractGhost or the bag's items change.
 */
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.ghost.views
{
	/// <summary>
	/// The altar: draws spirits one or ten at a time, with the free draw while GhostModel.canExtractGhost holds,
	/// else with the draw items of CPetExtract row 1 when the bag has enough, else with yuan bao.
	/// </summary>
	public class GhostAltarWindow : WWindow
	{
		public UILabel txtFree;
		public UILabel txtOneCost;
		public UILabel txtTenCost;

		private GhostModel m_ghostModel;
		private BagModel m_bagModel;
		/// <summary>
		/// Row 1 of the extract table, read once in Awake; it supplies every cost and the draw
		/// item.
		/// </summary>
		private CPetExtractVO m_cvo;

		protected override void Awake()
		{
			base.Awake();
			m_ghostModel = mvcCharge.fetchModel<GhostModel>();
			m_bagModel = mvcCharge.fetchModel<BagModel>();
			m_cvo = mvcCharge.fetchModel<CPetExtractDBModel>().getCPetExtractVO(1);
			m_ghostModel.addDataBinding(_refresh, "canExtractGhost");
			m_bagModel.addDataBinding(_refresh, "allItems");
		}

		public override void show(object param = null)
		{
			base.show(param);
			_refresh(null);
		}

		private void _refresh(object objData)
		{
			txtFree.text = m_ghostModel.canExtractGhost ? WLanguage.getText("本次免费") : WLanguage.getText("免费时间未到");
			txtOneCost.text = _costText(m_cvo.oneTimeCounts, m_cvo.oneTimeExpendGold);
			txtTenCost.text = _costText(m_cvo.tenTimeCounts, m_cvo.tenTimeExpendGold);
		}

		private string _costText(int counts, int gold)
		{
			int own = m_bagModel.getItemCounts(m_cvo.expendItem);
			// Draw items are used when the bag holds at least counts of them. For example, with
			// oneTimeCounts 1 and none owned, the label falls back to the yuan bao price.
			return own >= counts ? WLanguage.getText("抽魂幻灵：{0}/{1}", own, counts) : WLanguage.getText("元宝：{0}", gold);
		}

		private int _expendType(int counts)
		{
			// 1 pays with draw items and 2 with yuan bao, by the same rule as _costText.
			return m_bagModel.getItemCounts(m_cvo.expendItem) >= counts ? 1 : 2;
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
				case "bnOne":
					// 0 marks the free draw, which only the single draw can use.
					m_ghostModel.requestExtractGhost(1, m_ghostModel.canExtractGhost ? 0 : _expendType(m_cvo.oneTimeCounts));
					break;
				case "bnTen":
					m_ghostModel.requestExtractGhost(2, _expendType(m_cvo.tenTimeCounts));
					break;
			}
		}

		public override void dispose()
		{
			m_ghostModel.removeDataBinding(_refresh, "canExtractGhost");
			m_bagModel.removeDataBinding(_refresh, "allItems");
			base.dispose();
		}
	}
}
