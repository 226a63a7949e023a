/*
 * Shows the store for shop identifier 6. show asks StoreModel for the shop data, and Refresh draws
 * a MsgGetShopResult into the item list, the free-refresh or cost label and the player's PetSoul
 * balance. Refresh also stores the price of the next refresh in m_currentExpendNum, which the
 * refresh button reads. A price of zero sends the refresh request at once. A price above the
 * balance shows a message. Otherwise a confirmation window opens, and its confirm callback sends
 * the request. The other buttons open the altar window, which also hides this one, or the weekly
 * list window.
 */
using game.common.utils;
using game.common.vo;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model;
using game.modules.ghost.model.vo;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.store.model;
using game.modules.store.views;
using game.service.data;
using System.Collections.Generic;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.ghost.views
{
    public class GhostStoreWindow : WWindow
    {
        public WList listItems;
        public UILabel txtAutoRefresh;//自动刷新
        public UILabel txtShenhun;
        public UILabel txtFreeTime;

        private StoreModel m_storeModel;
        private MainModel m_mainModel;
        private GhostModel m_ghostModel;
        private RoleModel m_roleModel;
        /// <summary>
        /// Price of the next paid refresh, compared against roleInfo.PetSoul. Each Refresh resets
        /// it to 0, and it stays 0 while free refreshes remain, so a click refreshes without
        /// asking.
        /// </summary>
        private int m_currentExpendNum = 0;
        private int canUseRefresh = 0;

        public GhostStoreWindow() { }

        protected override void Awake()
        {
            base.Awake();
            m_storeModel = mvcCharge.fetchModel<StoreModel>();
            m_mainModel = mvcCharge.fetchModel<MainModel>();
            m_ghostModel = mvcCharge.fetchModel<GhostModel>();
            m_roleModel = mvcCharge.fetchModel<RoleModel>();
        }
        public override void show(object param = null)
        {
            base.show(param);
            // The refresh requests in onTargetClick use the same shop identifier 6.
            m_storeModel.request_MsgGetShopData(6);
        }
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            string name = objTarget.name;
            switch (name)
            {
                case "bnRefresh":
                    // A positive price means no free refresh is left; zero means Refresh found
                    // free refreshes or has not run yet.
                    if (m_currentExpendNum > 0)
                    {
                        if (m_currentExpendNum > m_mainModel.roleInfo.PetSoul)
                        {
                            PopUpTextManager.getInstance().add(WLanguage.getText("魂玉不足，分解元神获得魂玉！"));
                        }
                        else
                        {
                            ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
                            // The delegate reads m_currentExpendNum when the tip window calls it,
                            // not when it is built.
                            data.mContentFun = delegate { return WLanguage.getText("你确定要消耗[ff9812]{0}魂玉[-]刷新商店吗?", m_currentExpendNum); };
                            // The request is sent only if the player confirms; the price is not
                            // checked again at that point.
                            data.mSureFunl = delegate {
                                m_storeModel.request_MsgShopRefreshData(6);
                            };
                            data.rememberkey = ExpendGoldTipWindow.DataType.Ghost_Story_refresh;
                            sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
                        }
                    }
                    else
                    {
                        m_storeModel.request_MsgShopRefreshData(6);
                    }
                    break;
                case "bnAltar":
                    _showAltar();
                    break;
                case "bnAdvList":
                    sendCommand<OpenWindowCommand>(new WindowVO("GhostStoreWeekListWindow", null));
                    break;
                default:
                    break;
            }
        }

        private void _showAltar()
        {
            sendCommand<OpenWindowCommand>(new WindowVO("GhostAltarWindow", null));
            // The store closes itself after opening the altar, so only the altar window stays
            // visible.
            hide();
        }

        public void Refresh(MsgGetShopResult param)
        {
            // With no items the list is emptied, but the cost and balance labels below are still
            // updated.
            if (param.ShopItems == null)
            {
                listItems.setDataSource(new object[] { });
            }
            else
            {
                StructShopItemInfo[] items = param.ShopItems.ShopItems.ToArray();
                // The first item of quality 5 is swapped with slot 0 and the loop stops. Later
                // matches keep their places. For example, qualities [3,4,5,5] become [5,4,3,5].
                for (int i = 0, len = items.Length; i < len; i++)
                {
                    if (items[i].ItemQuailty == 5)//这里把紫色品质放到最头上
                    {
                        StructShopItemInfo item = items[i];
                        items[i] = items[0];
                        items[0] = item;
                        break;
                    }
                }
                listItems.setDataSource(items);
            }

            // Asks for the cost table at the next refresh count. After 2 refreshes, RefreshCounts
            // + 1 asks for count 3.
            Dictionary<int, int> mapIndex = m_storeModel.GetExpendDic(35, param.RefreshCounts + 1);

            m_currentExpendNum = 0;
            canUseRefresh = param.CanUseRefesh;

            if (param.CanUseFreeRefesh > 0)
            {
                txtFreeTime.text = WLanguage.getText("免费刷新次数:{0}", param.CanUseFreeRefesh);
            }
            else
            {
                // The price is read from key 5 of that map; the Dictionary indexer throws
                // KeyNotFoundException if the key is absent.
                m_currentExpendNum = mapIndex[5];
                txtFreeTime.text = WLanguage.getText("魂玉：{0}", m_currentExpendNum);
            }

            // The balance is read from MainModel here, not from the message, and is shortened by
            // Utils.getShortNumber.
            txtShenhun.text = WLanguage.getText("我的魂玉：{0}", Utils.getShortNumber(m_mainModel.roleInfo.PetSoul));
        }

        public override void dispose()
        {
            // The model references are dropped before base.dispose.
            m_storeModel = null;
            m_mainModel = null;
            m_ghostModel = null;
            m_roleModel = null;
            base.dispose();
        }
    }
}
