/*
 * Shows one beast's feeding panel and sends the requests that feed it items. show lazily runs Init
 * once, then refresh draws the beast's level, experience, current and next-level attributes, the
 * two feed item slots and the remaining-times text from the StructGodBeast passed in.
 * onTargetClick checks the item stack and remaining times before calling
 * request_MsgGetGodBeastEatData. refresh is public so it can redraw this window with new beast
 * data while it stays open. A separate selection list, mEatItemList, is filled through
 * ClickOpenSelectItemWindow and its callback, and is reset whenever the bag's "allItems" binding
 * fires.
 */
using UnityEngine;
using System.Collections.Generic;
using game.common.components;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.godMonster.model;
using game.modules.godMonster.views.comp;
using game.modules.mainModule.model;
using game.service.data;
using teltabex.display;
using teltabex.components;
using teltabex.commands;
using teltabex.vo;
using teltabex.assistants.ui;
using teltabex.mvc;

namespace game.modules.godMonster.views
{
    public class GodMonsterDevourWindow : teltabex.mvc.WWindow
    {
        //四神兽吞噬窗口
        public ItemCell item1 = null;

        public ItemCell item2 = null;

        public UILabel txtLeftTime = null;
        public WMovieClip effectUplevel = null;

        /// <summary>
        /// The bag entries for the two feed slots; they are null when the player owns none, and the
        /// click handlers treat null as zero stock.
        /// </summary>
        BagItemVO bagItemVO1 = null;
        BagItemVO bagItemVO2 = null;

        UILabel mCurrentLevelAtt = null;//当前等级属性
        UILabel mNextLevelAtt = null; //下一等级属性
        UILabel mLevel = null;//等级
        UISprite mGodMonsterIcon = null;//神兽图片
        FilledProgressBar mjingyantiao = null;//经验条
        GodMonsterModel mGodMonsterModel = null;//神兽模型

        BagModel mBagModel = null;//背包模型
        List<BagItemVO> mEatItemList = null;//吞噬材料
        /// <summary>
        /// Guards Init so the child lookups and the bag binding happen only once, even though show
        /// runs on every opening.
        /// </summary>
        bool orInit = false;//判断是否初始化
        /// <summary>
        /// The beast data from the latest refresh; the "tuishi2"/"tuishiall2" checks read
        /// EatItemETimes from here rather than from dataFromShow.
        /// </summary>
        StructGodBeast m_godBeastInfo = null;

        /// <summary>
        /// Config data for the two slots, kept even when the item is not owned so the tip window
        /// still has something to show.
        /// </summary>
        CEquipmentVO item1CData = null;
        CEquipmentVO item2CData = null;

        /// <summary>
        /// Level seen on the previous refresh; -1 means no refresh has happened since the window
        /// was opened.
        /// </summary>
        int m_nLevelLast = -1;

        public GodMonsterDevourWindow()
           : base()
        {
        }

        public override void show(object param = null)
        {
            base.show(param);
            // Resetting before refresh means the first draw after opening never plays the level-up
            // effect, even if the level differs from the last time the window was open.
            m_nLevelLast = -1;
            effectUplevel.visible = false;
            if (!orInit)
                Init();
            // The show parameter must be a StructGodBeast (or null); any other type throws here.
            refresh((StructGodBeast)param);
        }

        public void refresh(StructGodBeast mdata)
        {

            // Stored before the null check, so a null refresh also clears the data the click
            // handlers read.
            m_godBeastInfo = mdata;

            if (mdata == null) return;

            string mGodMonsterIconStr = mGodMonsterModel.getGodMonsterIconStr(mdata.GodBeastType);

            mGodMonsterIcon.spriteName = mGodMonsterIconStr;

            mCurrentLevelAtt.text = mGodMonsterModel.GetGodMonsterAtt(mdata.Attribute.Type,
                                                                       mdata.Attribute.HaveTwoValue,
                                                                       mdata.Attribute.MinValue,
                                                                       mdata.Attribute.MaxValue);
            // Looks up the config for Level + 1; no entry means the beast is at its top level.
            game.modules.config.models.dbvo.CGodBeastVO cGodBeastVO
                = mGodMonsterModel.GetMobanId(mdata.GodBeastType,
                                                mdata.Level + 1);

            // At the top level only "tuishi2" and "tuishiall1" are hidden, and the next-level
            // label shows the localized max-level text instead of attributes.
            if (cGodBeastVO == null)
            {
                mNextLevelAtt.text = WLanguage.getText("已到最大等级");
                this.getChildByName("tuishi2").visible = false;
                this.getChildByName("tuishiall1").visible = false;
            }
            else
            {
                this.getChildByName("tuishi2").visible = true;
                this.getChildByName("tuishiall1").visible = true;
                mNextLevelAtt.text = mGodMonsterModel.GetGodMonsterAtt(cGodBeastVO.attributeType,
                                                                     cGodBeastVO.haveTwoValue,
                                                                     cGodBeastVO.attributeMinValue,
                                                                     cGodBeastVO.attributeMaxValue);
            }

            // The effect plays only when a level was recorded earlier in this showing and it
            // changed, e.g. a refresh after a feed moves the level from 4 to 5.
            if (m_nLevelLast > -1 && m_nLevelLast != mdata.Level)
            {
                effectUplevel.visible = true;
                effectUplevel.gotoAndPlay(1);
            }
            m_nLevelLast = mdata.Level;
            mLevel.text = "LV." + mdata.Level + "  " + mdata.Exp + "/" + mdata.LevelExp;
            // A zero LevelExp skips the update and leaves the bar as it was, avoiding a division
            // by zero. Example: Exp 30, LevelExp 120 gives 3000 / 120 = 25 percent.
            if (mdata.LevelExp != 0)
            {
                mjingyantiao.percent = (int)((float)(100 * mdata.Exp) / (float)mdata.LevelExp);
            }

            BagModel bagModel = mvcCharge.fetchModel<BagModel>();
            // The first slot's item id depends on the beast type; the second slot always uses the
            // fixed id 500053.
            int monsterId = mGodMonsterModel.getMonsterFood(mdata.GodBeastType);
            //被取食单个
            bagItemVO1 = bagModel.getItemByCid(monsterId);
            if (bagItemVO1 != null)
            {
                item1CData = bagItemVO1.cdata;
            }
            else
            {
                // With no bag entry, config data is loaded so the cell still shows icon and name,
                // with a count of x0.
                CEquipmentDBModel cEquipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
                item1CData = cEquipmentDBModel.getCEquipmentVO(monsterId);
            }
            setItemCellView(item1, bagItemVO1, item1CData);

            bagItemVO2 = bagModel.getItemByCid(500053);
            if (bagItemVO2 != null)
            {
                item2CData = bagItemVO2.cdata;
            }
            else
            {
                CEquipmentDBModel cEquipmentDBModel = mvcCharge.fetchModel<CEquipmentDBModel>();
                item2CData = cEquipmentDBModel.getCEquipmentVO(500053);
            }
            setItemCellView(item2, bagItemVO2, item2CData);

            // Remaining times are clamped at 0 for display, so a negative value from the data
            // shows as 0.
            txtLeftTime.text = WLanguage.getText("当前VIP{0}\n[00ccff]剩余次数：{1}[-]",
                mvcCharge.fetchModel<MainModel>().vipInfo.Level, Mathf.Max(0, mdata.EatItemETimes));
        }

        public override void hide()
        {
            // Asks for all roles' info again on closing, before the base hide runs.
            mvcCharge.fetchModel<game.modules.roleModule.model.RoleModel>().requestAllRolesInfo();
            base.hide();
        }
        //一些初始化
        void Init()
        {
            mCurrentLevelAtt = getChildComponentByName<UILabel>("CurrentLevelAtt");
            mNextLevelAtt = getChildComponentByName<UILabel>("NextLevelAtt");
            mLevel = getChildComponentByName<UILabel>("Level");
            mGodMonsterIcon = getChildComponentByName<UISprite>("GodMonsterIcon");
            mGodMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            mjingyantiao = getChildComponentByName<FilledProgressBar>("jingyantiao");
            mBagModel = mvcCharge.fetchModel<BagModel>();
            // This binding clears the selection list on every bag change; dispose removes it.
            mBagModel.addDataBinding(AutoRefreshItemCell, "allItems");
            mEatItemList = new List<BagItemVO>();
            orInit = true;
        }

        public override void onTargetClick(teltabex.display.DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Clicking either item cell opens the tip window with that slot's config data, which
            // works even when none is owned.
            if (objTarget == item1.GetComponent<WButton>())
            {
                sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", item1CData));
                return;
            }
            if (objTarget == item2.GetComponent<WButton>())
            {
                sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", item2CData));
                return;
            }
            // The beast type for requests comes from the show parameter, while the remaining-times
            // checks use m_godBeastInfo.
            StructGodBeast data = dataFromShow as StructGodBeast;

            switch (objTarget.name)
            {
                //用取食道具
                case "tuishi1":
                    if (null == bagItemVO1 || bagItemVO1.info.ItemStack <= 0)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("道具不足，神兽石可从秘境获取！") + "[-]");
                        return;
                    }
                    // The last argument is 0 for the "tuishi1" and "tuishi2" buttons and 1 for the
                    // two "tuishiall" buttons; otherwise the calls are the same.
                    mGodMonsterModel.request_MsgGetGodBeastEatData(data.GodBeastType, bagItemVO1.info.ItemId, 0);
                    break;
                //用取食道具
                case "tuishiall1":
                    if (null == bagItemVO1 || bagItemVO1.info.ItemStack <= 0)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("道具不足，神兽石可从秘境获取！") + "[-]");
                        return;
                    }
                    mGodMonsterModel.request_MsgGetGodBeastEatData(data.GodBeastType, bagItemVO1.info.ItemId, 1);
                    break;
                //用四神之力
                case "tuishi2":
                    // For the second item the remaining-times check runs before the stock check,
                    // so with both failing only the times message is shown.
                    if (m_godBeastInfo.EatItemETimes <= 0)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("次数已经用完") + "[-]");
                        return;
                    }

                    if (null == bagItemVO2 || bagItemVO2.info.ItemStack <= 0)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("道具不足，四神之力可从秘境获取！") + "[-]");
                        return;
                    }
                    mGodMonsterModel.request_MsgGetGodBeastEatData(data.GodBeastType, bagItemVO2.info.ItemId, 0);
                    break;
                //连续用四神之力
                case "tuishiall2":
                    if (m_godBeastInfo.EatItemETimes <= 0)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("次数已经用完") + "[-]");
                        return;
                    }

                    if (null == bagItemVO2 || bagItemVO2.info.ItemStack <= 0)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("道具不足，四神之力可从秘境获取！") + "[-]");
                        return;
                    }
                    mGodMonsterModel.request_MsgGetGodBeastEatData(data.GodBeastType, bagItemVO2.info.ItemId, 1);
                    break;
            }
        }

        void setItemCellView(ItemCell mItemCell, BagItemVO itemvo, CEquipmentVO cvo)
        {
            teltabex.display.DisplayObject mData = mItemCell.GetComponent<teltabex.display.DisplayObject>();
            // Icon, name and quality come from config first; an owned item then overrides the
            // quality with its own value.
            mItemCell.setIcon(cvo.icon);
            mItemCell.setDescription(cvo.name);
            mItemCell.setQuality(cvo.baseQuality);

            // Unowned items show "x0" and return early, leaving the strong marker as it was.
            if (null == itemvo)
            {
                mData.getChildComponentByName<UILabel>("txtNum").text = "x0";
                return;
            }
            mItemCell.setQuality(itemvo.info.ItemQulity);
            mData.getChildComponentByName<UILabel>("txtNum").text = "x" + itemvo.info.ItemStack;
            mItemCell.setStrongVisible(false);
        }
        //自动刷新装备
        void AutoRefreshItemCell(object param)
        {
            // Replaces the list instead of clearing it, so a list previously handed to the select
            // window is not changed.
            mEatItemList = new List<BagItemVO>();
        }

        public void ClickOpenSelectItemWindow()
        {
            StructGodBeast data = dataFromShow as StructGodBeast;
            GodMonsterModel mGodMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            // Builds the candidate items for this beast type with -1 as the second argument, then
            // opens the select window with 6, the current selection, the candidates and
            // onCallback.
            List<BagItemVO> itemList = mGodMonsterModel.GetGodMonsterDevourItemList(data.GodBeastType, -1);
            game.modules.equip.view.ItemSelectWindow view = (game.modules.equip.view.ItemSelectWindow)mvcCharge.fetchView("ItemSelectWindow");
            view.setData(6, mEatItemList, itemList, onCallback);

        }
		
        void onCallback(List<BagItemVO> SelectItemlist)
        {
            //界面显示刷新				
            mEatItemList = SelectItemlist;
        }
		
        public override void dispose()
        {
            base.dispose();
            // Unbinds after base.dispose; mBagModel is only set by Init.
            mBagModel.removeDataBinding(AutoRefreshItemCell, "allItems");
        }
    }
}
