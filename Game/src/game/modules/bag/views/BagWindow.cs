/*
 * Shows the bag as a four-column paged grid. The "tabEquip" toggle switches between equipment,
 * sorted through getEquipsForBag(0), and the already sorted item list. Rebuilds are deferred with
 * _callLater, whether triggered by the toggle or by the model's "allItems" binding. The size label
 * shows the equipment count against PackSize. Two buttons open the fast-sell and bag-extension
 * windows.
 */
using UnityEngine;
using game.common.utils;
using game.modules.bag.model.vo;
using game.modules.bag.model;

using teltabex.mvc;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.display;



using teltabex.assistants.ui.comps;
namespace game.modules.bag.views
{
	public class BagWindow:WExclusionaryWindow
	{
		private 	BagModel m_bagmodel;
		public		WPageList listItems;
		public		UIToggle toggTypes;
		public		UILabel 		txtSize;

		public		DisplayObject	equipFuncs;
		
		public		DisplayObject	txtItemsTip;
		override protected void Start()
		{
			base.Start();
			toggTypes = this.getChildComponentByName<UIToggle>("tabEquip");
			EventDelegate.Add(toggTypes.onChange,onTypeChanged);
			
			
			m_bagmodel = mvcCharge.fetchModel<BagModel>();
			listItems.setArrangeMethod(_arrangeItems);
			m_bagmodel.addDataBinding(_onBagData,"allItems");
			// Until the first refresh or size change, the label shows only the capacity without
			// the count.
			txtSize.text = m_bagmodel.PackSize + string.Empty;
			m_bagmodel.addDataBinding(_onSizeChanged,"PackSize");
		}
		private void _onSizeChanged(object objData)
		{
			txtSize.text = m_bagmodel.allEquips.Count +"/"+ m_bagmodel.PackSize+ string.Empty;
		}
		private void _onBagData(object objData)
		{
			// Updates that arrive while the window is hidden are dropped.
			if(listItems == null || !visible)
				return;
			_callLater(_refreshItems);
		}
		
		public void onTypeChanged()
		{
			_callLater(_refreshItems);
		}
		
		private void _refreshItems(object objParam)
		{
			// The toggle being on means the equipment tab. Both branches hand the grid an array
			// copy, so later changes to the model's lists do not alter what is shown.
			if(toggTypes.value){
				txtItemsTip.visible = false;
				equipFuncs.visible = true;
				listItems.setDataSource( m_bagmodel.getEquipsForBag(0).ToArray());
				txtSize.text = m_bagmodel.allEquips.Count +"/"+ m_bagmodel.PackSize+ string.Empty;
			}else{
				equipFuncs.visible = false;
				txtItemsTip.visible = true;
				listItems.setDataSource( m_bagmodel.allItems.ToArray());
				txtSize.text = m_bagmodel.allEquips.Count +"/"+ m_bagmodel.PackSize+ string.Empty;
			}
			listItems.pageIndex = 0;
		}
		
		override public void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch(objTarget.name)
			{
			case "bnFastSell":
				_onFastSellClick();
				break;
			case "bnExtBag":
				_onExtClick();
				break;
			default:
				break;
			}
			
		}
		private void _onFastSellClick()
		{
			BagFastSellWindow w = (BagFastSellWindow) mvcCharge.fetchView("BagFastSellUI");
			w.show();
		}

		private void _onExtClick()
		{
			//扩展背包界面
			ExtBagWindow w = (ExtBagWindow) mvcCharge.fetchView("ExtBagUI");
			w.show();
		}
		/// <summary>
		/// Maps index i to a cell with 4 columns, 150 wide and 170 tall, growing downward. For
		/// example, i of 5 gives row 1 and column 1, which places it at x = 150 + offset X and y =
		/// -170 + offset Y.
		/// </summary>
		private Vector2 _arrangeItems(int i)
		{
			Vector2 vec = new Vector2();
			int r = i / 4;
			int c = i % 4;
			vec.x =  c * 150 + listItems.itemOffsetX;
			vec.y =  -r * 170 + listItems.itemOffsetY;
			return vec;
		}

		override public void dispose()
		{
			m_bagmodel.removeDataBinding(_onSizeChanged,"PackSize");
			m_bagmodel.removeDataBinding(_onBagData,"allItems");
			base.dispose();
		}
		
	}
}
