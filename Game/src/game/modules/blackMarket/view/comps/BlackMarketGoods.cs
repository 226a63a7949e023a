/*
 * Renders one black-market offer in a list row and drives its purchase. _updateUI fills the labels
 * and item cell from the BlackMarketGoodsVO bound as row data. Clicks are routed by target name
 * either to an item tip window or to _tryBuy. _tryBuy runs local checks and asks for confirmation
 * through ExpendGoldTipWindow, and only the confirm callback asks BlackMarketModel to buy.
 */
using game.modules.blackMarket.model.vo;
using teltabex.assistants.ui.comps;
using game.common.utils;
using game.modules.store.views;
using game.modules.blackMarket.model;
using game.modules.mainModule.model;
using teltabex.assistants.ui;
using teltabex.display;
using teltabex.commands;
using game.common.components;
using UnityEngine;
using teltabex.mvc;

namespace game.modules.blackMarket.view.comps
{
    public class BlackMarketGoods : WListItem
    {
        public UILabel txtLeft;
        public UILabel txtName;
        public UILabel txtCost;
        public UILabel txtOff;
        public UILabel txtMyLeft;
        public ItemCell itemCell;

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // A null entry hides the row and returns before the cast below, so empty slots in the
            // data source render as hidden rows.
            if (objParam == null)
            {
                visible = false;
                return;
            }
            visible = true;
            BlackMarketGoodsVO goodsVO = (BlackMarketGoodsVO)objParam;
            // -1 marks stock with no limit. Any other value, including 0, is shown as a remaining
            // count.
            if(goodsVO.info.TotalLeftTimes == -1) {
                txtLeft.text = WLanguage.getText("无限次");
            } else {
                txtLeft.text = WLanguage.getText("剩余:{0}",goodsVO.info.TotalLeftTimes);
            }
            // -1 for the per-player daily limit blanks the label instead of showing a count.
            if (goodsVO.info.MyLeftTimes == -1) {
                txtMyLeft.text = string.Empty;
            } else {
                txtMyLeft.text = WLanguage.getText("今日剩余:{0}次", goodsVO.info.MyLeftTimes);
            }
            txtOff.text = WLanguage.getText("{0}折", goodsVO.info.Off);
            // Concatenating string.Empty turns the numeric price into text.
            txtCost.text = goodsVO.info.Price + string.Empty;
            // The same quality value colours the name and sets the item cell's quality, so both
            // stay in step.
            int quality = goodsVO.cdata.baseQuality;
            txtName.text = Utils.getRichColorTextByQuality(goodsVO.cdata.name, quality);
            itemCell.setDescription("x" + goodsVO.info.Counts);
            itemCell.setIcon(goodsVO.cdata.icon);
            itemCell.setStrongVisible(false);
            itemCell.setQuality(quality);
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Dispatch depends on the child object names in the row's hierarchy; renaming bnBuy or
            // ItemCell makes that click do nothing here.
            switch (objTarget.name)
            {
                case "bnBuy":
                    _tryBuy();
                    break;
                case "ItemCell":
                    _showTip();
                    break;
            }
        }

        private void _showTip()
        {
            // data is the same VO last passed to _updateUI, and the tip window receives its cdata
            // entry.
            BlackMarketGoodsVO goodsVO = (BlackMarketGoodsVO)data;
            sendCommand<OpenWindowCommand>(new teltabex.vo.WindowVO("ItemTipWindow", goodsVO.cdata));
        }

        private void _tryBuy()
        {
            BlackMarketGoodsVO goodsVO = (BlackMarketGoodsVO)data;
            // Checks run in order: stock, daily limit, then currency. The first failure shows a
            // red popup and stops. Because unlimited values are -1, only an exact 0 blocks a
            // purchase.
            if(goodsVO.info.TotalLeftTimes == 0) {
                PopUpTextManager.getInstance().add(WLanguage.getText("剩余商品数量不足"), Color.red);
                return;
            }
            if (goodsVO.info.MyLeftTimes == 0) {
                PopUpTextManager.getInstance().add(WLanguage.getText("今日购买次数已用完"), Color.red);
                return;
            }
            var mainModel = mvcCharge.fetchModel<MainModel>();
            // Example: Price 50 with yuanBao 40 stops here. With yuanBao 50 the purchase
            // continues, since only strictly less blocks it.
            if(mainModel.yuanBao < goodsVO.info.Price) {
                PopUpTextManager.getInstance().add(WLanguage.getText("元宝不足"), Color.red);
                return;
            }
            string str = WLanguage.getText("你确定要消耗[ff9812]{0}元宝[-]来购买{1}吗？", goodsVO.info.Price, Utils.getRichColorTextByQuality(goodsVO.cdata.name, goodsVO.cdata.baseQuality));
            // Nothing is sent yet; the request happens only if the player confirms and
            // _onDecideBuy runs.
            ExpendGoldTipWindow.ask(str, new ExpendGoldTipWindow.SureFun(_onDecideBuy), ExpendGoldTipWindow.DataType.BLACK_MARKET_BUY);
        }

        private void _onDecideBuy()
        {
            BlackMarketGoodsVO goodsVO = (BlackMarketGoodsVO)data;
            // Sends the offer id together with the item id. This row changes nothing locally, and
            // its labels change only when _updateUI is called again.
            mvcCharge.fetchModel<BlackMarketModel>().requestBuy(goodsVO.id, goodsVO.info.ItemId);
        }
    }
}
