/*
 * Runs a forge shop window for shop type 3 or 4, which offers one piece of equipment paid for with
 * the RongLianZhi value. show stores the type. Start caches labels, binds the RongLianZhi model
 * value to its label and asks the store for shop data. Each reply goes to Refresh, which destroys
 * the previous cost widgets, clones the hidden xiaohao1 template to show a free refresh or the
 * cost of the next one, and fills the item cell from the first shop item. "dazao" buys that item
 * and "shuaxin" refreshes the shop, first through a confirmation window when the cost includes key
 * 0. dispose removes the binding.
 */
namespace game.modules.equip.view
{
    using game.common.components;
    using game.common.utils;
    using game.modules.bag.model.vo;
    using game.modules.config.models;
    using game.modules.config.models.dbvo;
    using game.modules.equip.model;
    using game.modules.store.model;
    using game.modules.store.views;
    using game.service.data;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using teltabex.commands;
    using teltabex.display;
    using teltabex.mvc;
    using teltabex.vo;

    public class ForgeWindow : WWindow
    {
        private UILabel mAddAtt;
        private UILabel mBasicAtt;
        /// <summary>
        /// Clones made from xiaohao1; Refresh destroys them all before building new ones.
        /// </summary>
        private List<GameObject> mDisposeObjList = new List<GameObject>();
        private UILabel mItem;
        private ItemCell mItemCell;
        /// <summary>
        /// Id of the shop item shown, sent with the "dazao" buy request.
        /// </summary>
        private int mItemId;
        private FilledProgressBar mjindutiao;
        /// <summary>
        /// Cost of the next refresh, keyed as in ShowExpendInfo (0 through 4 are currencies, other
        /// keys are equipment template ids) with the amount as value. Key 0 makes "shuaxin" ask for
        /// confirmation.
        /// </summary>
        private Dictionary<int, int> mRefreshExpendDic = new Dictionary<int, int>();
        private EquipModel mEquipModel;
        private UILabel mMainAtt;
        private UILabel mrongzhuzhi;
        private UILabel mshuaxinDes;
        private StoreModel mStoreModel;
        private UILabel mTitle;
        private UILabel mxiaohaorongzhuDes;
        /// <summary>
        /// Shop type taken from show; it picks the title, the request type and the
        /// remembered-choice key of the confirmation.
        /// </summary>
        private int type;
        private GameObject xiaohao1;
        /// <summary>
        /// The latest shop reply, kept so that SureDelegate can use its ShopId.
        /// </summary>
        private MsgGetShopResult mWindowdata;
        
        public override void show(object param = null)
        {
            base.show(param);
            // param is unboxed as int, so null or a non-int value throws here.
            this.type = (int) param;
        }

        protected override void Start()
        {
            base.Start();
            this.mrongzhuzhi = base.getChildComponentByName<UILabel>("rongzhuzhi");
            this.mEquipModel = base.mvcCharge.fetchModel<EquipModel>();
            this.mrongzhuzhi.text = "[00baff]" + this.mEquipModel.RongLianZhi.ToString() + "[-]";
            // The label is set once from the current value and then kept up to date by
            // Updateronglianzhi whenever the model changes RongLianZhi.
            this.mEquipModel.addDataBinding(new WModel.BindingDataDelegate(this.Updateronglianzhi), "RongLianZhi");
            this.mMainAtt = base.getChildComponentByName<UILabel>("MainProp");
            this.mBasicAtt = base.getChildComponentByName<UILabel>("basicProp");
            this.mjindutiao = base.getChildComponentByName<FilledProgressBar>("Empty_Qianghuaxing/Sprite_1");
            this.mAddAtt = base.getChildComponentByName<UILabel>("txtAddProp");
            this.mxiaohaorongzhuDes = base.getChildComponentByName<UILabel>("Des_0");
            this.mshuaxinDes = base.getChildComponentByName<UILabel>("Des_1");
            this.mTitle = base.getChildComponentByName<UILabel>("Title");
            // Only types 3 and 4 get a title; any other type keeps the prefab text.
            if (this.type == 3)
            {
                this.mTitle.text = WLanguage.getText("普通锻造", new object[0]);
            }
            else if (this.type == 4)
            {
                this.mTitle.text = WLanguage.getText("高级锻造", new object[0]);
            }
            this.mItemCell = base.getChildComponentByName<ItemCell>("ItemCell");
            this.xiaohao1 = base.getChildObjectByName("xiaohao1");
            // xiaohao1 is only a template: it stays hidden, and the visible cost widgets are
            // clones.
            this.xiaohao1.SetActive(false);
            this.mStoreModel = base.mvcCharge.fetchModel<StoreModel>();
            // Refresh draws the window once this shop data arrives.
            this.mStoreModel.request_MsgGetShopData(this.type);
        }

        private void Updateronglianzhi(object param)
        {
            this.mrongzhuzhi.text = "[00baff]" + ((int) param).ToString() + "[-]";
        }

        public void Refresh(object param)
        {
            // DestroyImmediate removes the old clones at once, so the new ones laid out below
            // don't overlap them.
            foreach (GameObject disposeObj in this.mDisposeObjList)
            {
                DestroyImmediate(disposeObj);
            }
            this.mDisposeObjList.Clear();
            MsgGetShopResult result = param as MsgGetShopResult;
            this.mWindowdata = result;
            // Free refreshes take priority over any cost. The free-count label sits 70 units left
            // of the default slot.
            if (result.CanUseFreeRefesh > 0)
            {
                GameObject copyObj = (GameObject) Instantiate(this.xiaohao1);
                this.SetCopyObjState(copyObj);
                copyObj.transform.localPosition = new Vector3(copyObj.transform.localPosition.x - 70f, copyObj.transform.localPosition.y, 0f);
                copyObj.GetComponent<UISprite>().spriteName = string.Empty;
                copyObj.GetComponentInChildren<UILabel>().text = WLanguage.getText("免费{0}次", new object[] { result.CanUseFreeRefesh });
            }
            else
            {
                int expendId = this.mStoreModel.GetExpendIdByShopId(result.ShopId);
                // RefreshCounts + 1 selects the cost of the next refresh, not the one just used.
                Dictionary<int, int> expendDic = this.mStoreModel.GetExpendDic(expendId, result.RefreshCounts + 1);
                this.mRefreshExpendDic = expendDic;
                if (expendDic.Count > 0)
                {
                    this.ShowExpendInfo(expendDic);
                }
                else
                {
                    GameObject freeObj = (GameObject) Instantiate(this.xiaohao1);
                    this.SetCopyObjState(freeObj);
                    freeObj.transform.localPosition = new Vector3(freeObj.transform.localPosition.x - 70f, freeObj.transform.localPosition.y, 0f);
                    freeObj.GetComponent<UISprite>().spriteName = string.Empty;
                    freeObj.GetComponentInChildren<UILabel>().text = WLanguage.getText("免费{0}次", new object[] { result.CanUseFreeRefesh });
                }
            }
            // Only the first shop item is shown, and its id becomes the target of "dazao".
            if (result.ShopItems != null)
            {
                StructShopItemInfo info = result.ShopItems.ShopItems[0];
                this.mItemId = info.Id;
                this.mxiaohaorongzhuDes.text = "[ffd200]" + WLanguage.getText("打造需消耗{0}熔铸值", new object[] { info.Price }) + "[-]";
                CEquipmentDBModel model = base.mvcCharge.fetchModel<CEquipmentDBModel>();
                CEquipmentVO cequipmentVO = model.getCEquipmentVO(info.ItemTempletId);
                this.mItemCell.setIcon(cequipmentVO.icon);
                string text = "LV." + info.Level + " " + cequipmentVO.name;
                this.mItemCell.setDescription(Utils.getRichColorTextByQuality(text, info.ItemQuailty));
                this.mItemCell.setQuality(info.ItemQuailty);
                this.mItemCell.setStrongVisible(false);
                SturctItemInfo itemInfo = info.ItemInfo;
                StructEquipAttribute attribute = itemInfo.Attribute;
                // The profession is read from the equipment table by the item's template id, not
                // from the shop entry.
                this.mBasicAtt.text = WLanguage.getText("职业：{0}", new object[] { this.mEquipModel.JudgeProfession(base.mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(itemInfo.ItemTempletId).professionRequire) });
                this.mMainAtt.text = "[ff0000]" + this.mEquipModel.getEquipMainProp(attribute.BaseAttribute[0]) + "[-]";
                string propText = null;
                if (itemInfo.ItemGodFlg == 1)
                {
                    this.mItemCell.showGodEffect(true, attribute.GodProperty.Level);
                    base.getChildByName("Empty_Qianghuaxing").visible = true;
                    // The bar is ten percent per god level, e.g. level 4 fills 40 percent.
                    this.mjindutiao.percent = 10 * attribute.GodProperty.Level;
                    propText = this.mEquipModel.getEquipGodProp(attribute.GodProperty.Type, attribute.GodProperty.Value);
                    propText = Utils.getRichColorTextByQuality(propText, 5);
                    propText = WLanguage.getText("神.属性：", new object[0]) + "\n" + propText + "\n";
                }
                else
                {
                    this.mItemCell.showGodEffect(false, 0);
                    base.getChildByName("Empty_Qianghuaxing").visible = false;
                }
                string addText = string.Empty;
                if (attribute.AdditionAttribute.Count == 0)
                {
                    addText = WLanguage.getText("无附加属性！", new object[0]);
                }
                else
                {
                    foreach (StructAttribute addAttribute in attribute.AdditionAttribute)
                    {
                        addText = addText + this.mEquipModel.getEquipAddProp(addAttribute) + "\n";
                    }
                    propText = propText + Utils.getRichColorTextByQuality(addText, 3);
                }
                // propText stays null for non-god items, so this label then shows only the
                // addition text built above.
                this.mAddAtt.text = propText;
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            string name = objTarget.name;
            if (name != null)
            {
                if (!(name == "dazao"))
                {
                    if (name == "shuaxin")
                    {
                        // A cost with key 0 goes through ExpendGoldTipWindow. On confirm, that
                        // window calls SureDelegate and takes its text from GetRefreshShopTipInfo.
                        // Any other cost requests the refresh at once.
                        if (this.mRefreshExpendDic.ContainsKey(0))
                        {
                            int type = (int) this.dataFromShow;
                            ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
                            data.mSureFunl = new ExpendGoldTipWindow.SureFun(this.SureDelegate);
                            // Types 3 and 4 use different remembered-choice keys, so a choice
                            // stored for one shop does not apply to the other.
                            if (this.type == 3)
                            {
                                data.rememberkey = ExpendGoldTipWindow.DataType.Store_CommonForge_Refresh;
                            }
                            else
                            {
                                data.rememberkey = ExpendGoldTipWindow.DataType.Store_GaojiForge_Refresh;
                            }
                            data.mContentFun = new ExpendGoldTipWindow.ContentFun(this.GetRefreshShopTipInfo);
                            base.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
                        }
                        else
                        {
                            this.mStoreModel.request_MsgShopRefreshData(this.type);
                        }
                    }
                }
                else
                {
                    this.mStoreModel.requset_MsgShopBuyData(this.type, this.mItemId);
                }
            }
        }

        private void SureDelegate()
        {
            // Uses the ShopId from the last Refresh reply, not the shop type that the direct
            // refresh path sends.
            this.mStoreModel.request_MsgShopRefreshData(this.mWindowdata.ShopId);
        }

        /// <summary>
        /// Fills the template with each cost as amount followed by its money type name. Example:
        /// {0: 50} gives "50" plus the name GetMoneyTypeDes returns for 0.
        /// </summary>
        private string GetRefreshShopTipInfo()
        {
            string str = "你确定要消耗{0}刷新锻造商店吗?";
            string costText = string.Empty;
            foreach (KeyValuePair<int, int> pair in this.mRefreshExpendDic)
            {
                costText = costText + pair.Value + this.mStoreModel.GetMoneyTypeDes(pair.Key);
            }
            return (str = WLanguage.getText(str, new object[] { costText }));
        }

        public override void dispose()
        {
            // The binding must be removed before the base dispose, or later RongLianZhi changes
            // would still call into this destroyed window.
            this.mEquipModel.removeDataBinding(new WModel.BindingDataDelegate(this.Updateronglianzhi), "RongLianZhi");
            base.dispose();
        }

        /// <summary>
        /// Gives one or two cost entries their slots on the row at y = -376. For any other count
        /// the array keeps its default zero vectors.
        /// </summary>
        private void SetPosition(int cout, Vector3[] mArray)
        {
            switch (cout)
            {
                case 1:
                    mArray[0] = new Vector3(0f, -376f, 0f);
                    break;

                case 2:
                    mArray[0] = new Vector3(-75f, -376f, 0f);
                    mArray[1] = new Vector3(120f, -376f, 0f);
                    break;
            }
        }

        private void SetCopyObjState(GameObject obj)
        {
            // Clones copy xiaohao1, which is inactive, so each one must be switched on. Parenting
            // to the window, unit scale and the default slot follow, and the clone is recorded for
            // the next Refresh to destroy.
            obj.SetActive(true);
            obj.transform.parent = base.transform;
            obj.transform.localScale = new Vector3(1f, 1f, 1f);
            obj.transform.localPosition = new Vector3(0f, -376f, 0f);
            this.mDisposeObjList.Add(obj);
        }

        private void ShowExpendInfo(Dictionary<int, int> mExpendDic)
        {
            // The first clone is the heading, placed at x = -290 left of the cost slots, with a
            // blank sprite.
            GameObject titleObj = Instantiate(this.xiaohao1) as GameObject;
            this.SetCopyObjState(titleObj);
            titleObj.GetComponent<UISprite>().spriteName = " ";
            titleObj.GetComponentInChildren<UILabel>().text = WLanguage.getText("刷新消耗：", new object[0]);
            titleObj.transform.localPosition = new Vector3(-290f, -376f, 0f);
            int count = mExpendDic.Count;
            // One slot per dictionary entry; index moves forward for each entry whatever its key.
            Vector3[] mArray = new Vector3[count];
            this.SetPosition(count, mArray);
            int index = 0;
            foreach (KeyValuePair<int, int> pair in mExpendDic)
            {
                GameObject yuanBaoObj;
                GameObject jinBiObj;
                GameObject arenaObj;
                GameObject rongZhuObj;
                GameObject contributionObj;
                GameObject itemObj;
                CEquipmentVO cequipmentVO;
                UILabel yuanBaoLabel;
                int yuanBaoCount;
                UILabel jinBiLabel;
                int jinBiCount;
                switch (pair.Key)
                {
                    case 0:
                        yuanBaoObj = Instantiate(this.xiaohao1) as GameObject;
                        this.SetCopyObjState(yuanBaoObj);
                        yuanBaoObj.GetComponent<UISprite>().spriteName = "com_YuanBao";
                        // Only this currency checks for a missing label; without one it prints the
                        // clone's child count and leaves the amount blank.
                        if (yuanBaoObj.GetComponentInChildren<UILabel>() != null)
                        {
                            yuanBaoLabel = yuanBaoObj.GetComponentInChildren<UILabel>();
                            yuanBaoCount = pair.Value;
                            yuanBaoLabel.text = yuanBaoCount.ToString();
                        }
                        else
                        {
                            MonoBehaviour.print(yuanBaoObj.transform.childCount);
                        }
                        yuanBaoObj.transform.localPosition = mArray[index];
                        index++;
                        break;

                    case 1:
                        jinBiObj = Instantiate(this.xiaohao1) as GameObject;
                        this.SetCopyObjState(jinBiObj);
                        jinBiObj.GetComponent<UISprite>().spriteName = "com_JinBi";
                        jinBiLabel = jinBiObj.GetComponentInChildren<UILabel>();
                        jinBiCount = pair.Value;
                        jinBiLabel.text = jinBiCount.ToString();
                        jinBiObj.transform.localPosition = mArray[index];
                        index++;
                        break;

                    case 2:
                        arenaObj = Instantiate(this.xiaohao1) as GameObject;
                        this.SetCopyObjState(arenaObj);
                        arenaObj.GetComponent<UISprite>().spriteName = " ";
                        arenaObj.GetComponentInChildren<UILabel>().text = WLanguage.getText("竞技点：{0}", new object[] { pair.Value });
                        // Text-only currencies (keys 2 to 4) are shifted 50 units left of their
                        // slot.
                        arenaObj.transform.localPosition = new Vector3(mArray[index].x - 50f, mArray[index].y, 0f);
                        index++;
                        break;

                    case 3:
                        rongZhuObj = Instantiate(this.xiaohao1) as GameObject;
                        this.SetCopyObjState(rongZhuObj);
                        rongZhuObj.GetComponent<UISprite>().spriteName = " ";
                        rongZhuObj.GetComponentInChildren<UILabel>().text = WLanguage.getText("熔铸值：{0}", new object[] { pair.Value });
                        rongZhuObj.transform.localPosition = new Vector3(mArray[index].x - 50f, mArray[index].y, 0f);
                        index++;
                        break;

                    case 4:
                        contributionObj = Instantiate(this.xiaohao1) as GameObject;
                        this.SetCopyObjState(contributionObj);
                        contributionObj.GetComponent<UISprite>().spriteName = " ";
                        contributionObj.GetComponentInChildren<UILabel>().text = WLanguage.getText("贡献值：{0}", new object[] { pair.Value });
                        contributionObj.transform.localPosition = new Vector3(mArray[index].x - 50f, mArray[index].y, 0f);
                        index++;
                        break;

                    default:
                        itemObj = Instantiate(this.xiaohao1) as GameObject;
                        this.SetCopyObjState(itemObj);
                        itemObj.transform.localPosition = mArray[index];
                        // Any key above 4 is treated as an equipment template id whose icon is
                        // shown with the amount.
                        cequipmentVO = base.mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(pair.Key);
                        itemObj.GetComponent<UISprite>().spriteName = cequipmentVO.icon;
                        itemObj.GetComponentInChildren<UILabel>().text = pair.Value.ToString();
                        index++;
                        break;
                }
            }
        }
    }
}
