/*
 * Builds the entry list of a promotion window shown on TopLayer: id 1001 always, 1002 while
 * TaskModel.Day7LastIndex is at most 7, then every promotion with entryType 3 that
 * PromotionModel.isShow accepts, requesting fresh activity info for each. The list's scroll
 * position is saved in entryDefaultPosition3 on hide and restored once all items are created, so
 * reopening returns to the same place.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using teltabex.assistants.ui.layers;
using teltabex.mvc;
using game.modules.task.models;
using game.common.utils;


namespace game.modules.promotion.view
{
	public class PromotionActsEntryWindow : WWindow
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
			showItem.Add (1001);
			TaskModel tm = mvcCharge.fetchModel<TaskModel> ();
			if (tm.Day7LastIndex <= 7) {
				showItem.Add (1002);
			}
			List<PromotionVO> allMains = m_model.getAllMainItems ();
			foreach (PromotionVO it in allMains) {
				if (it.cdata.entryType == 3) {
					int mid = it.mainId;
					if (m_model.isShow (mid)) {
						
						showItem.Add (mid);
						// One request goes out for each shown promotion every time the window
						// opens.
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
			Utils.setScrollPanelPositon(list.GetComponent<UIPanel>(),m_model.entryDefaultPosition3 );
		}
		public override void hide ()
		{
			m_model.entryDefaultPosition3 = Utils.getScrollPanePosition(list.GetComponent<UIPanel>());
			base.hide ();
		}
		public override void dispose ()
		{
			base.dispose ();
		}
	}
}
