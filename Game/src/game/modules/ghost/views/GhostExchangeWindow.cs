using System.Collections.Generic;
using game.common.vo;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model.vo;
using game.modules.ghost.views.comps;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace game.modules.ghost.views
{
	/// <summary>
	/// Lists every spirit that can be made from fragments with the fragments the bag holds; the
	/// rows send the exchange, and a successful one is counted down on its row.
	/// </summary>
	public class GhostExchangeWindow : WWindow
	{
		public WList listItems;

		private BagModel m_bagModel;

		public GhostExchangeWindow()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			m_bagModel = mvcCharge.fetchModel<BagModel>();
		}

		public override void show(object param = null)
		{
			base.show(param);
			List<GhostExchangeItemVO> list = new List<GhostExchangeItemVO>();
			Dictionary<int, ObjectVO> dic = mvcCharge.fetchModel<CPetTemplateDBModel>().getCollection();
			foreach (KeyValuePair<int, ObjectVO> kv in dic)
			{
				CPetTemplateVO cpet = (CPetTemplateVO)kv.Value;
				if (cpet.compoundNeedItem <= 0 || cpet.compoundNeedCounts <= 0)
				{
					continue;
				}
				GhostExchangeItemVO vo = new GhostExchangeItemVO();
				vo.cpet = cpet;
				vo.counts = m_bagModel.getItemCounts(cpet.compoundNeedItem);
				list.Add(vo);
			}
			// Spirits that can be made now come first, then higher quality.
			list.Sort(delegate(GhostExchangeItemVO x, GhostExchangeItemVO y)
			{
				bool okx = x.counts >= x.cpet.compoundNeedCounts;
				bool oky = y.counts >= y.cpet.compoundNeedCounts;
				if (okx != oky) return okx ? -1 : 1;
				return y.cpet.quality - x.cpet.quality;
			});
			listItems.setDataSource(list.ToArray());
		}

		/// <summary>
		/// Takes one exchange's fragments off the row of that spirit template.
		/// </summary>
		public void onGhostExchanged(int ghostID)
		{
			foreach (WListItem it in listItems.items)
			{
				GhostExchangeItem gi = it as GhostExchangeItem;
				if (gi != null && gi.typeData != null && gi.typeData.cpet.id == ghostID)
				{
					gi.refresh(gi.typeData);
				}
			}
		}

		public override void dispose()
		{
			m_bagModel = null;
			base.dispose();
		}
	}
}
