/*
 * Client side of the shop feature and the cost tables around it. Three request methods send shop
 * fetch, buy and refresh messages for the current role, and the replies come back through the
 * socket callbacks registered in _initModel. A successful buy or refresh immediately re-requests
 * that shop's data. A successful fetch is forwarded to RefreshStoreWindowdCommand, which redraws
 * whichever window shows that shop. The remaining methods read config tables to work out costs,
 * shop ids and the player's balance per currency type.
 */
using game.service.data;
using game.service.socket;
using teltabex.assistants.ui;
using game.modules.bag.model;
using game.modules.mainModule.model;
using System.Collections.Generic;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.sociaty.model;
using game.modules.equip.model;
using game.common.model;
using teltabex.mvc;
using game.modules.roleModule.model;
namespace game.modules.store.model
{
    public class StoreModel : BradaVikModel
    {

        private MainModel mMainModel;
        private BagModel mBagModel;
        private RoleModel mRoleModel;
        public StoreModel()
            : base()
        {

        }

        /// <summary>
        /// Sibling models are fetched before the callbacks are registered; the request methods and
        /// callbacks use them, so _initModel must run first.
        /// </summary>
        protected override void _initModel()
        {
            base._initModel();
            mMainModel = mvcCharge.fetchModel<MainModel>();
            mRoleModel = mvcCharge.fetchModel<RoleModel>();
            mBagModel = mvcCharge.fetchModel<BagModel>();
            addSocketCallBack(game.service.protocols.SocketCommands.Get_SHOP_DATA, _MsgGetShopResult);
            addSocketCallBack(game.service.protocols.SocketCommands.Get_SHOP_BUY_DATA, _MsgShopBuyResult);
            addSocketCallBack(game.service.protocols.SocketCommands.GET_SHOP_REFRESH_DATA, _MsgShopRefreshResult);
        }

        public void request_MsgGetShopData(int shopId)
        {
            MsgGetShopData msg = new MsgGetShopData();
            // Every request carries the current role id from MainModel.
            msg.CharacterId = mMainModel.roleId;
            msg.ShopId = shopId;
            sendSocket(game.service.protocols.SocketCommands.Get_SHOP_DATA, msg);
        }
        private void _MsgGetShopResult(SocketCommandCell cell)
        {
            MsgGetShopResult msg = cell.getData<MsgGetShopResult>();
            // Result is compared to the exact string "TRUE"; any other value, including a
            // different case, counts as failure and shows an error alert.
            if (msg.Result == "TRUE")
            {
                sendCommand<game.modules.store.views.RefreshStoreWindowdCommand>(msg);
            }
            else
            {
                MsgBox.alert(WLanguage.getText("商店数据出错！"));
            }
        }

        public void requset_MsgShopBuyData(int shopId, int shopItemId)
        {
            MsgShopBuyData msg = new MsgShopBuyData();
            msg.CharacterId = mMainModel.roleId;
            msg.ShopId = shopId;
            msg.ShopItemId = shopItemId;
            sendSocket(game.service.protocols.SocketCommands.Get_SHOP_BUY_DATA, msg);
        }

        private void _MsgShopBuyResult(SocketCommandCell cell)
        {
            MsgShopBuyResult msg = cell.getData<MsgShopBuyResult>(); 
            if (msg.Result == "TRUE")
            {
                // Re-requesting the shop sends the server's updated stock back through
                // _MsgGetShopResult to the open window.
                request_MsgGetShopData(msg.ShopId);
                // Each shop id picks its popup text and which inventories to reload. Shop 6 also
                // reloads the ghost list, and unknown ids only get the shop re-request above.
                switch (msg.ShopId)
                {
                    case 1:
                    case 5:
                        PopUpTextManager.getInstance().add(WLanguage.getText("商品购买完成"));
                        mBagModel.requestBagInfo();
                        break;
                    case 2:
                        PopUpTextManager.getInstance().add(WLanguage.getText("兑换奖励完成"));
                        mBagModel.requestBagInfo();
                        break;
                    case 3:
                    case 4:
                        PopUpTextManager.getInstance().add(WLanguage.getText("打造完成"));
                        mBagModel.requestBagInfo();
                        break;
                    case 6:
                        PopUpTextManager.getInstance().add(WLanguage.getText("元神兑换完成"));
                        mRoleModel.requestGhostsList();
                        mBagModel.requestBagInfo();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The server's ResultMsg is used as a WLanguage.getText key and shown in red.
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(msg.ResultMsg) + "[-]");
            }
        }

        public void request_MsgShopRefreshData(int shopId)
        {
            MsgShopRefreshData msg = new MsgShopRefreshData();
            msg.CharacterId = mMainModel.roleId;
            msg.ShopId = shopId;
            sendSocket(game.service.protocols.SocketCommands.GET_SHOP_REFRESH_DATA, msg);
        }

        private void _MsgShopRefreshResult(SocketCommandCell cell)
        {
            MsgShopRefreshResult msg = cell.getData<MsgShopRefreshResult>();
            if (msg.Result == "TRUE")
            {
                // A successful refresh only re-requests the shop; no popup is shown.
                request_MsgGetShopData(msg.ShopId);
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(msg.ResultMsg) + "[-]");
            }
        }

        /// <summary>
        /// Returns the cost for the cout-th use of expend entry id, keyed by currency type or item
        /// id. A missing entry yields the single pair 0→0.
        /// </summary>
        public Dictionary<int, int> GetExpendDic(int id, int cout)
        {
            Dictionary<int, int> dic = new Dictionary<int, int>();
            CSystemExpendDBModel systemExpendDb = mvcCharge.fetchModel<CSystemExpendDBModel>() as CSystemExpendDBModel;
            CSystemExpendVO mdata = systemExpendDb.getCSystemExpendVO(id);
            if (mdata == null)
            {
                dic.Add(0, 0);
                return dic;
            }
            // Growth applies only when cout is past a positive expendAddStartTimes and
            // expendAddBaseTime is positive; otherwise the flat costs in the else branch apply.
            if (cout > mdata.expendAddStartTimes && mdata.expendAddStartTimes > 0 && mdata.expendAddBaseTime > 0)
            {
                if (mdata.expendAddBase1 > 0)
                {
                    // Integer division makes the cost step once per expendAddBaseTime uses. With
                    // value 10, start 5, step 2 and base 3, cout 9 gives 10 + ((9-5)/2)*3 = 16,
                    // and so does cout 10, while cout 11 gives 19.
                    int result = mdata.expendValue1 + (((cout - mdata.expendAddStartTimes) / mdata.expendAddBaseTime) * mdata.expendAddBase1);
                    // If two parts share a key, the first one added keeps its value.
                    if (!dic.ContainsKey(mdata.expendType1))
                    {
                        dic.Add(mdata.expendType1, result);
                    }
                }
                // In this branch each part is included when its growth base is positive, not when
                // its flat value is.
                if (mdata.expendAddBase2 > 0)
                {
                    int result = mdata.expendValue2 + (((cout - mdata.expendAddStartTimes) / mdata.expendAddBaseTime) * mdata.expendAddBase2);
                    if (!dic.ContainsKey(mdata.expendType2))
                    {
                        dic.Add(mdata.expendType2, result);
                    }
                }
                if (mdata.expendItemNumBase > 0)
                {
                    CEquipmentDBModel eModel = mvcCharge.fetchModel<CEquipmentDBModel>() as CEquipmentDBModel;
                    CEquipmentVO equipmentvo = eModel.getCEquipmentVO(mdata.expendItemId);
                    // The item part is added only when the item id resolves in the equipment
                    // table; its growth uses expendAddItemBase in place of a value base.
                    if (equipmentvo != null)
                    {
                        int result = mdata.expendItemNumBase + (((cout - mdata.expendAddStartTimes) / mdata.expendAddBaseTime) * mdata.expendAddItemBase);
                        if (!dic.ContainsKey(mdata.expendItemId))
                        {
                            dic.Add(mdata.expendItemId, result);
                        }
                    }
                }
            }
            else
            {
                // In the flat branch each part is added only when its value is positive, so a
                // zero-cost part never appears.
                if ((mdata.expendValue1 > 0))
                {
                    if (!dic.ContainsKey(mdata.expendType1))
                    {
                        dic.Add(mdata.expendType1, mdata.expendValue1);
                    }
                }
                if (mdata.expendValue2 > 0)
                {
                    if (!dic.ContainsKey(mdata.expendType2))
                    {
                        dic.Add(mdata.expendType2, mdata.expendValue2);
                    }
                }
                if (mdata.expendItemNumBase > 0)
                {
                    if (!dic.ContainsKey(mdata.expendItemId))
                    {
                        dic.Add(mdata.expendItemId, mdata.expendItemNumBase);
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Linear scan of the system config collection; returns the first entry in enumeration
        /// order whose systemId equals ID, or null.
        /// </summary>
        public CSystemConfigVO GetExpendTimesInfo(int ID)
        {
            CSystemConfigDBModel systemConfig = mvcCharge.fetchModel<CSystemConfigDBModel>() as CSystemConfigDBModel;
            Dictionary<int, game.common.vo.ObjectVO> dic = systemConfig.getCollection();
            foreach (KeyValuePair<int, game.common.vo.ObjectVO> temp in dic)
            {
                CSystemConfigVO config = temp.Value as CSystemConfigVO;
                if (config.systemId == ID)
                {
                    return config;
                }
            }
            return null;
        }


        /// <summary>
        /// Joins each cost as its value followed by its currency name, separated by a full-width
        /// comma. Keys outside 0–4, such as item ids, get no name: GetMoneyTypeDes returns null for
        /// them, and concatenating null adds nothing.
        /// </summary>
        public string GetExpendDicToString(int id, int cout)
        {
            string result = string.Empty;
            Dictionary<int, int> dic =  GetExpendDic(id, cout);
            foreach (KeyValuePair<int, int> temp in dic)
            {
                if (result == string.Empty)
                {
                    result += temp.Value + GetMoneyTypeDes(temp.Key);
                }
                else
                {
                    
                    result += "，" + temp.Value + GetMoneyTypeDes(temp.Key);
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a shop type to the id of the first CShopVO whose shopId equals it, or -1 when none
        /// matches.
        /// </summary>
        public int GetShopIdByType(int type)
        {
            CShopDBModel sModel = mvcCharge.fetchModel<CShopDBModel>() as CShopDBModel;
            Dictionary<int, game.common.vo.ObjectVO> dic = sModel.getCollection();
            foreach (KeyValuePair<int, game.common.vo.ObjectVO> temp in dic)
            {
                CShopVO vo = temp.Value as CShopVO;
                if (vo.shopId == type)
                {
                    return vo.id;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the localized name for currency types 0 to 4 and null for any other type.
        /// </summary>
        public string GetMoneyTypeDes(int type)
        {
            string result = null;
            switch (type)
            {
                case 0:
                        result = WLanguage.getText("元宝");
                    break;
                case 1:
                    result = WLanguage.getText("银币");
                    break;
                case 2:
                    result = WLanguage.getText("竞技点");
                    break;
                case 3:
                    result = WLanguage.getText("熔铸值");
                    break;
                case 4:
                    result = WLanguage.getText("贡献值");
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reads the player's balance for the same types 0 to 4 from the model that holds each one;
        /// other types give 0.
        /// </summary>
        public int GetMyMoneyByType(int type)
        {
            switch (type)
            {
                case 0:
                    return mMainModel.yuanBao;
                case 1:
                    return mMainModel.coin;
                case 2:
                    return mMainModel.roleInfo.AthleticPoint;
                case 3:
                    EquipModel equipModel = mvcCharge.fetchModel<EquipModel>();
                    return equipModel.RongLianZhi;
                case 4:
                    SociatyModel socModel = mvcCharge.fetchModel<SociatyModel>();
                    return socModel.ContributionValue;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Fixed table mapping shop ids 1 to 5 to expend ids 30 to 34; any other id throws instead
        /// of returning -1.
        /// </summary>
        public int GetExpendIdByShopId(int id)
        {
            int result = -1;
            switch (id)
            {
                case 1:
                    result = 30;
                    break;
                case 2:
                    result = 31;
                    break;
                case 3:
                    result = 32;
                    break;
                case 4:
                    result = 33;
                    break;
                case 5:
                    result = 34;
                    break;
                default:
                    break;
            }
            if (result == -1)
            {
                throw new System.Exception("读表出错!");
            }
            return result;
        }
    }
}
