/*
 * Holds the black-market goods for the UI, filled from socket reply 11011 and refreshed after
 * every 11012 purchase reply. requestMarketData and requestBuy send the player's role id. _onInfo
 * keeps only goods whose time window encloses the current server time, indexes them by id for
 * getGoodsById, and publishes them through the allGoods and isOpen bindings. _onBuyGoods first
 * re-requests the list, then shows an error popup or a popup naming the bought item and its count.
 */
using teltabex.mvc;
namespace game.modules.blackMarket.model
{
    using System.Collections.Generic;
    using System.Linq;

    using game.common.model;
    using game.common.utils;
    using game.modules.blackMarket.model.vo;
    using game.modules.config.models;
    using game.modules.config.models.dbvo;
    using game.modules.mainModule.model;
    using game.service.data;
    using game.service.socket;

    using teltabex.assistants.ui;

    using UnityEngine;

    public class BlackMarketModel : BradaVikModel
    {
        private MainModel m_mainModel;
        private CEquipmentDBModel m_cEquipDB;
        private Dictionary<int, BlackMarketGoodsVO> m_dicGoods;
        private bool m_bOpen;
        private BlackMarketGoodsVO[] m_arGoods;

        public BlackMarketGoodsVO[] allGoods
        {
            get
            {
                return this.m_arGoods;
            }
            set
            {
                this.m_arGoods = value;
                // Each assignment notifies "allGoods" bindings; BlackMarketWindow refills its list
                // from them.
                this.updateBinding("allGoods");
            }
        }

        public bool isOpen
        {
            get
            {
                return this.m_bOpen;
            }
            set
            {
                this.m_bOpen = value;
                this.updateBinding("isOpen");
            }
        }

        protected override void _initModel()
        {
            base._initModel();

            this.m_mainModel = this.mvcCharge.fetchModel<MainModel>();
            this.m_cEquipDB = this.mvcCharge.fetchModel<CEquipmentDBModel>();
            // The ids registered here match those used by requestMarketData and requestBuy.
            this.addSocketCallBack(11011, this._onInfo);
            this.addSocketCallBack(11012, this._onBuyGoods);
        }

        private void _onBuyGoods(SocketReceivedCommandCell cell)
        {
            // The refresh is requested before the result is checked, so the list is reloaded after
            // both success and failure.
            this.requestMarketData();
            MsgBuyBlackMarketGoodsResult msg = cell.getData<MsgBuyBlackMarketGoodsResult>();
            if (msg.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText(msg.ResultMsg),Color.red);
                return;
            }
            BlackMarketGoodsVO vo = this.getGoodsById(msg.Id);
            // The item name is coloured by its base quality, and the count comes from the listing.
            string str = WLanguage.getText("获得{0}x{1}",Utils.getRichColorTextByQuality(vo.cdata.name,vo.cdata.baseQuality),vo.info.Counts);

            PopUpTextManager.getInstance().add(str);
        }

        private void _onInfo(SocketReceivedCommandCell cell)
        {
            MsgBlackMarketInitResult msg = cell.getData<MsgBlackMarketInitResult>();
            if(msg.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText(msg.ResultMsg), Color.red);
                return;
            }
            // The dictionary is replaced even on an empty reply. With no goods only isOpen
            // changes, so allGoods keeps its previous array.
            this.m_dicGoods = new Dictionary<int, BlackMarketGoodsVO>();
            if (msg.Goods.Count == 0) {
                this.isOpen = false;
                return;
            }
            int now = ServerTime.getServerTime();
            foreach (StructBlackMarketGoodsInfo info in msg.Goods) {
                // Goods outside their time window are dropped. A repeated Id among the remaining
                // goods makes Dictionary.Add throw.
                bool valid = Utils.checkTimeBetween(now, info.StartTime, info.EndTime);
                if (valid) {
                    BlackMarketGoodsVO vo = new BlackMarketGoodsVO();
                    vo.info = info;
                    vo.cdata = this.m_cEquipDB.getCEquipmentVO(info.ItemId);
                    this.m_dicGoods.Add(vo.id, vo);
                }
            }
            // allGoods is assigned before isOpen, so allGoods bindings fire first.
            this.allGoods = this.m_dicGoods.Values.ToArray();

            this.isOpen = true;
        }

        public BlackMarketGoodsVO getGoodsById(int id)
        {
            BlackMarketGoodsVO vo = null;
            this.m_dicGoods.TryGetValue(id, out vo);
            return vo;
        }

        public void requestMarketData() {
            MsgBlackMarketInitData msg = new MsgBlackMarketInitData();
            msg.CharacterId = this.m_mainModel.roleId;
            this.sendSocket(11011, msg);
        }

        public void requestBuy(int id,int itemId) {
            MsgBuyBlackMarketGoodsData msg = new MsgBuyBlackMarketGoodsData();
            msg.CharacterId = this.m_mainModel.roleId;
            msg.Id = id;
            msg.ItemId = itemId;
            this.sendSocket(11012, msg);
        }

        public override void dispose()
        {
            this.m_cEquipDB = null;
            this.m_mainModel = null;
            this.m_dicGoods = null;
            base.dispose();
        }
    }
}
