/*
 * Shop row for an equipment item paid for with the role's PetSoul. _updateUI looks up the
 * equipment template by ItemTempletId, fills the item cell, name and price, and swaps the buy
 * button for the sold-out marker when no stock remains. Buying checks PetSoul against the price,
 * then opens a confirmation window whose accept callback sends the shop buy request. Clicking the
 * cell opens the item tip for the cached template.
 */
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.vo;

using game.common.components;
using game.common.consts;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.commands;
using game.modules.mainModule.model;
using game.modules.store.model;
using game.modules.store.views;
using MainModel = game.modules.mainModule.model.MainModel;
using game.service.data;
using teltabex.mvc;

namespace game.modules.ghost.views.comps
{
	public class GhostStoreItem : WListItem
	{
		public UILabel txtName;
		public UILabel txtCosts;
		public ItemCell itemCell;
		public DisplayObject txtOut;
		public WButton bnBuy;
		
		/// <summary>
		/// True only for templates with baseQuality 5, and false before any data is set.
		/// </summary>
		public bool isBest {
			get {
				if (m_cevo == null) {
					return false;
				}
				return m_cevo.baseQuality == 5;
			}
		}
		
		/// <summary>
		/// Cached in _updateUI for isBest and the item tip click.
		/// </summary>
		private CEquipmentVO m_cevo;
		
		public GhostStoreItem()
		{
		}
		
		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			StructShopItemInfo data = (StructShopItemInfo)objParam;
			if (data == null) {
				visible = false;
				return;
			}
			visible = true;
			CEquipmentDBModel ecm = mvcCharge.fetchModel<CEquipmentDBModel>();
			m_cevo = ecm.getCEquipmentVO(data.ItemTempletId);
			itemCell.setBaseStandaloneDepth(3);
			itemCell.setIcon(m_cevo.icon);
			itemCell.setQuality(m_cevo.baseQuality);
			itemCell.setStrongVisible(false);
			itemCell.setDescription(WLanguage.getText("数量{0}", data.Counts));
			txtName.text = Utils.getRichColorTextByQuality(m_cevo.name, m_cevo.baseQuality);
			txtCosts.text = WLanguage.getText("魂玉：{0}", data.Price);
			// Any remaining stock shows the buy button; zero or less shows txtOut instead.
			if (data.RemainCounts > 0) {
				bnBuy.visible = true;
				txtOut.visible = false;
			}
			else {
				bnBuy.visible = false;
				txtOut.visible = true;
			}
		}
		
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
				case "bnBuy":
					int cost = ((StructShopItemInfo)data).Price;
					ExpendGoldTipWindow.Data vo = new ExpendGoldTipWindow.Data();
					MainModel mm = mvcCharge.fetchModel<MainModel>();
					// Checked before the confirmation, so a short balance shows a popup and opens
					// nothing.
					if (mm.roleInfo.PetSoul < cost) {
						PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("魂玉不足，分解元神获得魂玉！") + "[-]");
						return;
					}
					// Both callbacks capture cost and this item; the confirm one runs _requestBuy
					// only when the player accepts.
					vo.mContentFun = () =>
					{
						return WLanguage.getText("你确定要花费{0}个魂玉兑换吗？", cost);
					};
	
					vo.mSureFunl = () =>
					{
						_requestBuy();
					};
					vo.rememberkey = ExpendGoldTipWindow.DataType.Ghost_Hunyu;
					this.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", vo));
					break;
				case "ItemCell":
					this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", m_cevo));
					break;
			}
		}
		
		void _requestBuy()
		{
			StructShopItemInfo data = (StructShopItemInfo)this.data;
			StoreModel sm = mvcCharge.fetchModel<StoreModel>();
			// 6 is passed as the shop argument alongside the row's shop entry Id.
			sm.requset_MsgShopBuyData(6, data.Id);
		}
	}
}
