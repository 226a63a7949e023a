/*
 * List cell for one CMiningBombVO that shows the bomb item's icon, name and bag count. Clicking
 * the icon sends a bomb request with the row's id when the cached count is above zero; otherwise
 * it shows a popup. SetZhaDanCout re-reads the count from BagModel and then asks the bag to
 * reload.
 */
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.components;
using game.modules.digMine.model;
using game.modules.digMine.model.vo;
using game.modules.digMine.views;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.bag.model;
using teltabex.mvc;
using teltabex.commands;

namespace game.modules.digMine.views.coms
{
	public class DigMineZhanDanCell : WListItem
	{
		public UISprite mIcon;
		public UILabel mCout;
		public UILabel mName;
		
		private CMiningBombDBModel mCMiningBombDBModel;
		private DigMineModel mDigMineModel;
		private CEquipmentDBModel mItemModel;
		private BagModel mBagModel;
		
		private CMiningBombVO mData;
		/// <summary>
		/// Bag count cached at bind time; the click check reads it, and SetZhaDanCout refreshes it.
		/// </summary>
		private int m_nCounts;
		public DigMineZhanDanCell ()
		{
		}
	
		
		protected override void Awake ()
		{
			base.Awake ();
			mCMiningBombDBModel=mvcCharge.fetchModel<CMiningBombDBModel>();
			mDigMineModel=mvcCharge.fetchModel<DigMineModel>();
			mItemModel=mvcCharge.fetchModel<CEquipmentDBModel>();
			mBagModel=mvcCharge.fetchModel<BagModel>();
		}
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			
			CMiningBombVO cdata= objParam as CMiningBombVO;
			mData=cdata;
			CEquipmentVO item=mItemModel.getCEquipmentVO(cdata.itemTempletId);
			mIcon.spriteName=item.icon;
			mName.text=item.name;
			m_nCounts=mBagModel.getItemCounts(cdata.itemTempletId);
			mCout.text="x"+m_nCounts;
			
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			// Marks the cell selected before base handling, whichever child was clicked.
			this.selected=true;
			base.onTargetClick (objTarget);

			if (objTarget.gameObject==mIcon.gameObject) {	
				if(m_nCounts>0){			
					DigMineWindow dw=mvcCharge.fetchView("DigMineWindow") as DigMineWindow;
					mDigMineModel.request_MsgBombMineData(mData.id);
				}else{
					teltabex.assistants.ui.PopUpTextManager.getInstance().add("[FF0000]"+WLanguage.getText("炸弹数量不够！")+"[-]");
				}
			}
			
		}
		
		public void SetZhaDanCout(){			
			// The count is read before requestBagInfo, so the label shows the bag data held at
			// call time.
			m_nCounts=mBagModel.getItemCounts(mData.itemTempletId);
			mCout.text="x"+m_nCounts;
			DigMineWindow dw=mvcCharge.fetchView("DigMineWindow") as DigMineWindow;
			
			var model=mvcCharge.fetchModel<BagModel>();
			model.requestBagInfo();
			
			
			
		}
		
	}
}
