/*
 * Main beast screen that toggles between the beast list panel ("monster") and the "mijing" panel.
 * Start binds Refresh to the model's "myGodMonsterInfo" and _refreshNewFlag to the bag's
 * "GodMonsterFood", then requests the beast data. Each refresh rebuilds the list from the four
 * beasts and sets the "new" markers from the model's CdFlag and foodFlag. dispose removes both
 * bindings.
 */
using UnityEngine;
using game.modules.godMonster.model;
using game.service;
using game.service.data;
using game.modules.godMonster.views.comp;
using teltabex.assistants.ui.comps;
using game.modules.loginModule.commands;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.bag.model;
using game.modules.roleModule.commands;
using System.Collections.Generic;

namespace game.modules.godMonster.views
{
    //四神兽界面
    public class GodMonsterWindow : teltabex.mvc.WExclusionaryWindow
    {
        public WList mGodMonsterList;//四兽列表
        public teltabex.display.DisplayObject monster;
        public teltabex.display.DisplayObject mijing;

        public UIToggle toggMonster;

        public UILabel txtSHLv = null;

        public teltabex.display.DisplayObject zhuNew = null;
        public teltabex.display.DisplayObject qingNew = null;
        public teltabex.display.DisplayObject baiNew = null;
        public teltabex.display.DisplayObject xuanNew = null;
        public teltabex.display.DisplayObject miJingNew = null;
        public teltabex.display.DisplayObject peiYangNew = null;
        MainModel mMainModel = null;
        GodMonsterModel mGodMonsterModel = null;

        public GodMonsterWindow() : base()
        {
        }

        protected override void Start()
        {
            base.Start();
            // The toggle's change event drives which panel is visible.
            EventDelegate.Add(toggMonster.onChange, new EventDelegate.Callback(onTypeChanged));

            mMainModel = mvcCharge.fetchModel<MainModel>();
            mGodMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            // The binding is registered before the data request is sent.
            mGodMonsterModel.addDataBinding(Refresh, "myGodMonsterInfo");
            mGodMonsterModel.request_MsgGetGodBeastData();

            BagModel mBagModel = mvcCharge.fetchModel<BagModel>();
            mBagModel.addDataBinding(_refreshNewFlag, "GodMonsterFood");
        }
        public void onTypeChanged()
        {
            // An unchecked toggle shows the beast list and redraws it; a checked one shows
            // "mijing" and requests that panel's data from the model.
            if (!toggMonster.value)
            {
                mijing.visible = false;
                monster.visible = true;
                Refresh(null);
            }
            else
            {
                monster.visible = false;
                mijing.visible = true;
                mGodMonsterModel.requestBeastFam();
            }
        }

        //刷新
        public void Refresh(object param)
        {
            _refreshNewFlag(null);
        }
        void _refreshNewFlag(object param)
        {
            // myGodMonsterInfo must already be loaded; each of the four beasts is read without a
            // null check.
            StructRoleGodBeast godBeastInfo = mGodMonsterModel.myGodMonsterInfo;

            List<StructGodBeast> arrInfo = new List<StructGodBeast>();
            // The list order is fixed: AzureDragon, WhiteTiger, VermilionBird, BlackTortoise.
            arrInfo.Add(godBeastInfo.AzureDragon);

            arrInfo.Add(godBeastInfo.WhiteTiger);

            arrInfo.Add(godBeastInfo.VermilionBird);

            arrInfo.Add(godBeastInfo.BlackTortoise);

            mGodMonsterList.setDataSource(arrInfo.ToArray());

            // Forces every cell to redraw, so GodMonsterCell re-reads its beast data and the bag
            // counts behind its "new" marker.
            foreach (WListItem wci in mGodMonsterList.items)
            {
                wci.forceUpdateUI();
            }

            // The two markers follow the model's flags directly.
            if (mGodMonsterModel.CdFlag)
            {
                miJingNew.visible = true;
            }
            else
            {
                miJingNew.visible = false;
            }

            if (mGodMonsterModel.foodFlag)
            {
                peiYangNew.visible = true;
            }
            else
            {
                peiYangNew.visible = false;
            }
        }

        public override void onTargetClick(teltabex.display.DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnHelp":
                    // Opens help with the fixed id 10009.
                    sendCommand<ShowHelpWindowCommand>(10009);
                    break;
                case "bnGodSoul":
                    sendCommand<ShowShenHunCommand>(null);
                    break;
            }
        }

        /// <summary>
        /// Builds a sprite name from a profession prefix and a sex suffix; unknown values fall back
        /// to "zhanshi_" and "nans". Example: profession 3, sex 2 gives "fashi_nvs".
        /// </summary>
        string get_mRoleIcon(int mProfession, int mSex)
        {
            string mRoleNameStr = string.Empty;
            switch (mProfession)
            {
                case 1:
                    mRoleNameStr = "zhanshi_";
                    break;
                case 2:
                    mRoleNameStr = "daoshi_";
                    break;
                case 3:
                    mRoleNameStr = "fashi_";
                    break;
                default:
                    mRoleNameStr = "zhanshi_";
                    break;
            }
            switch (mSex)
            {
                case 1:
                    mRoleNameStr += "nans";
                    break;
                case 2:
                    mRoleNameStr += "nvs";
                    break;
                default:
                    mRoleNameStr += "nans";
                    break;
            }
            return mRoleNameStr;
        }

        private void _showSHLv()
        {
            StructRoleGodBeast godBeastInfo = mGodMonsterModel.myGodMonsterInfo;
            // Sums the four beast levels and looks up the config row for that total. Example:
            // levels 3, 5, 2 and 4 give 14, and that row's stage is shown as "+stage". A stage of
            // 0 or less shows an empty label. The lookup result is used without a null check.
            int numLv = godBeastInfo.AzureDragon.Level;
            numLv += godBeastInfo.WhiteTiger.Level;
            numLv += godBeastInfo.VermilionBird.Level;
            numLv += godBeastInfo.BlackTortoise.Level;
            CShenHunDBModel mModel = mvcCharge.fetchModel<CShenHunDBModel>();
            CShenHunVO cVo = mModel.getCShenHunVO(numLv);
            int newLv = cVo.stage;
            string showStr = string.Empty;
            if (newLv > 0)
            {
                showStr = "+" + newLv;
            }
            txtSHLv.text = showStr;
        }

        public override void dispose()
        {
            // Both bindings are removed before the base dispose runs.
            mGodMonsterModel.removeDataBinding(Refresh, "myGodMonsterInfo");
            mvcCharge.fetchModel<BagModel>().removeDataBinding(_refreshNewFlag, "GodMonsterFood");
            base.dispose();
        }

        
    }
}
