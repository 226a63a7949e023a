/*
 * Lists the promotions whose config entryType is 2 and that PromotionModel.isShow accepts,
 * requesting activity info for each as the window opens on TopLayer. The scroll position is kept
 * in entryDefaultPosition2 across hide and restored once all items are created, separate from the
 * entry window's position 3.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using teltabex.mvc;
using game.modules.promotion.model;
using teltabex.assistants.ui.comps;
using game.modules.promotion.model.vo;
using teltabex.assistants.ui.layers;
using game.common.utils;



namespace game.modules.promotion.view
{
	public class PromotionMainWindow : WWindow
	{
		public WDynamicList list;

		private PromotionModel m_model;

		protected override void Awake ()
		{
			base.Awake ();
			m_model = mvcCharge.fetchModel<PromotionModel>();
			list.setArrangeMethod(-170, true);
			list.onAllItemsShow = _onAllItemsCreated;
		}

		public override void show (object param = null)
		{
			base.show (param);
			ArrayList showItem = new ArrayList ();
			
			List<PromotionVO> allMains = m_model.getAllMainItems ();
			foreach (PromotionVO it in allMains) {
				if( it.cdata.entryType == 2 )
				{
					int mid = it.mainId;
					if (m_model.isShow (mid)) {
						showItem.Add (mid);
						// A fresh request goes out for every listed promotion each time show runs.
						m_model.requestActivityInfo(mid);
					}
				}
			}
			list.setDataSource (showItem);
		}

		protected override void _addToDisplay ()
		{
			TopLayer.Instance.add(this);
		}

		private void _onAllItemsCreated()
		{
			Utils.setScrollPanelPositon(list.GetComponent<UIPanel>(),m_model.entryDefaultPosition2 );
		}
		public override void hide ()
		{
			m_model.entryDefaultPosition2 = Utils.getScrollPanePosition(list.GetComponent<UIPanel>());
			base.hide ();
		}
		public override void dispose ()
		{
			base.dispose ();
		}
	}
}
