/*
 * A reward cell that shows one PromotionRewardVO as an icon, a quality and a coloured name. It
 * also shows an "x" count when a txtCount child exists. It starts hidden in Awake and becomes
 * visible on its first data update. A click opens ItemTipWindow for the reward's cvo.
 */
using teltabex.display;
using teltabex.assistants.ui.comps;
using UnityEngine;
using game.common.components;
using game.common.utils;
using game.modules.promotion.model.vo;
using teltabex.commands;
using teltabex.vo;

namespace game.modules.promotion.view.comps{
	public class PromotionSubSubItemCell : WListItem
	{
		public ItemCell itemcell;
		
		public PromotionSubSubItemCell (){
			
		}
		protected override void Awake(){
			base .Awake ();
			// Hidden until data arrives, so an unfilled slot shows nothing.
			visible = false;
		}
		protected override void _updateUI(object objParam){
			base._updateUI(objParam);
			PromotionRewardVO cVO = (PromotionRewardVO)objParam;
			this.visible = true;
			// With null data the cell becomes visible, but its inner item cell is hidden.
			if (objParam == null) {
				this.itemcell.gameObject.SetActive (false);
				return;
			}
			itemcell.setIcon (cVO.cvo.icon);
			itemcell.setQuality (cVO.qulity);
			itemcell.setStrongVisible (false);
			itemcell.setBaseStandaloneDepth(12);
			itemcell.setDescription (Utils.getRichColorTextByQuality (cVO.cvo.name,cVO.qulity));
			
			Transform obj = this.itemcell.gameObject.transform.FindChild("txtCount");
			if(obj != null){
				// For example, a count of 5 shows "x5".
				obj.gameObject.GetComponent<UILabel>().text = "x"+cVO.count;
			}
			
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			sendCommand<OpenWindowCommand> (new WindowVO("ItemTipWindow",((PromotionRewardVO)data).cvo));
		}
	}
}
