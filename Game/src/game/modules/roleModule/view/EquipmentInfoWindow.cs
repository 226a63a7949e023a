/*
 * Shows a popup with one equipment item's details and the action buttons allowed for it. show
 * takes a BagItemVO and sets button visibility by where the item is: worn by a role or pet, in the
 * bag, or on another player. It then fills the icon, name, profession, score, main property,
 * strengthen level, god property and bless progress. onTargetClick turns button clicks into
 * commands, passing on the same BagItemVO given to show. Most actions close the window through a
 * delayed hide. Start must run before any click, since the level and function checks read the
 * MainModel it fetches.
 */
using teltabex;
using teltabex.mvc;
using teltabex.components;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.vo;
using game.modules.bag.model.vo;
using game.common.utils;
using game.modules.equip.model;
using game.modules.equip.commands;
using game.modules.config.models;
using game.modules.bag.model;
using game.common;
using game.modules.roleModule.model.vo;
using System;
using game.modules.config.models.dbvo;
using game.modules.roleModule.commands;
using game.service.data;
using game.common.components;
using game.modules.mainModule.model;
using game.modules.roleModule.model;

namespace game.modules.roleModule.view
{
    /// <summary>
    ///     装备详细信息窗口
    /// </summary>
    public class EquipmentInfoWindow : WWindow
    {
        /// <summary>
        /// Sum of the item's wish values from the last show that had extra properties. A total of
        /// 200 or more counts as full bless.
        /// </summary>
        public int CurrentScoreTotal = 0;
        public TiledProgressbar godStarsPrg;
        /// <summary>
        /// List of additional properties, fetched again on each show.
        /// </summary>
        private WDynamicList preList;
        private MainModel mMainModel;
        /// <summary>
        /// Original sprite name of the bless bar. It is captured once so it can be restored after
        /// the MAX sprite was shown for an earlier item.
        /// </summary>
        private string mBlessSpriteName;
        /// <summary>
        /// Cast button. It is visible only for items below quality 5, or quality 5 without the god
        /// flag, and it is always hidden for another player's items.
        /// </summary>
        public WButton bnRongZhu;
        public UILabel txtStrong;
        // ================================================================================
        // constructor
        // ================================================================================
        public EquipmentInfoWindow()
        {
        }

        // ================================================================================
        // public
        // ================================================================================
        protected override void Start()
        {
            base.Start();
            // Cached for the level and function-open checks in onTargetClick.
            mMainModel = mvcCharge.fetchModel<MainModel>();
        }

        protected override void _addToDisplay()
        {
            // Places the window on the top layer instead of the default one.
            teltabex.assistants.ui.layers.TopLayer.Instance.add(this);
        }

        /// <summary>
        /// Expects param to be a BagItemVO with info and cdata set. The steps run in order, so
        /// later checks can hide buttons that the dataType switch made visible.
        /// </summary>
        public override void show(System.Object param = null)
        {
            base.show(param);
            preList = getChildComponentByName<WDynamicList>("PropList");
            preList.setArrangeMethod(-30, true);
            int strong = 1;
            int power = 0;
            int qulity = 1;
            EquipModel model = mvcCharge.fetchModel<EquipModel>();
            ItemCell itemCell = getChildComponentByName<ItemCell>("ItemCell");
            StructEquipAttribute attribute = null;
            BagItemVO vo = param as BagItemVO;
            SturctItemInfo info = vo.info;
            CEquipmentVO cdata = vo.cdata;
            // The window is kept between shows: what the conditions below hide is offered again
            // for each item shown.
            foreach (string name in new string[] { "Button_Xilian", "Button_Tunshi", "Button_ChuanCheng", "Button_QHCC", "godLevelBg", "spBless" })
            {
                getChildByName(name).visible = true;
            }
            // ROLE and PET items are also recorded on RoleModel as the equipment being switched
            // out.
            switch (vo.dataType)
            {
                case BagItemVO.EquipDataType.ROLE:
                case BagItemVO.EquipDataType.PET:
                    mvcCharge.fetchModel<RoleModel>().switchEquipOld = vo;
                    getChildByName("bnReplace").visible = true;
                    getChildByName("bnUnwear").visible = true;
                    getChildByName("bnSale").visible = false;
                    // Strengthening is offered only when the item's level requirement is above 1.
                    getChildByName("Button_Qianghua").visible = cdata.levelRequire > 1;
                    break;
                case BagItemVO.EquipDataType.BAG:
                    getChildByName("bnReplace").visible = false;
                    getChildByName("bnUnwear").visible = false;
                    getChildByName("bnSale").visible = true;
                    getChildByName("Button_Qianghua").visible = cdata.levelRequire > 1;
                    break;
                // Another player's item is view-only, so every action button is hidden.
                case BagItemVO.EquipDataType.OTHER_ROLE:
                    getChildComponentByName<WButton>("Button_Qianghua").visible = false;
                    getChildComponentByName<WButton>("Button_Xilian").visible = false;
                    getChildComponentByName<WButton>("Button_Tunshi").visible = false;
                    getChildComponentByName<WButton>("Button_ChuanCheng").visible = false;
                    getChildComponentByName<WButton>("Button_QHCC").visible = false;

                    getChildComponentByName<WButton>("bnUnwear").visible = false;
                    getChildComponentByName<WButton>("bnSale").visible = false;
                    getChildComponentByName<WButton>("bnReplace").visible = false;
                    bnRongZhu.visible = false;
                    break;
            }
            strong = info.ItemStreng;
            attribute = info.Attribute;
            power = info.ItemFightPower;
            qulity = info.ItemQulity;
            itemCell.setIcon(cdata.icon);
            // The bless value is shown halved with integer division, e.g. 90 and 91 both show as
            // 45.
            itemCell.setBlessValue(vo.BlessValue / 2);
            itemCell.setQuality(qulity);
            itemCell.setStrong("+" + strong);
            itemCell.setBaseStandaloneDepth(12);
            // Example: level requirement 40 and name X give "LV.40 X", which is then coloured by
            // quality.
            string nameText = "LV." + cdata.levelRequire + " " + cdata.name;
            getChildComponentByName<UILabel>("txtName").text = Utils.getRichColorTextByQuality(nameText, (int)qulity);
            getChildComponentByName<UILabel>("txtProfession").text = JudgeProfession(cdata.professionRequire);
            getChildComponentByName<UILabel>("txtScore").text = WLanguage.getText("装备评分：{0}", power);
            // Only the first base attribute is shown as the main property.
            getChildComponentByName<UILabel>("txtNormalProp").text = model.getEquipMainProp(attribute.BaseAttribute[0]);
            // With strengthen level 0 the QHCC button is hidden, whatever the dataType switch set.
            if (strong == 0)
            {
                getChildComponentByName<WButton>("Button_QHCC").visible = false;
            }
            txtStrong.text = WLanguage.getText("强化等级：{0}/{1}", strong, cdata.strengthenlevelmax);
            String godPropText = String.Empty;
            // A god item (flag 1) gets the god effect at its level, property text coloured as
            // quality 5, a level line and an in-battle note, and as many stars as its level.
            // Otherwise the devour, inherit and god-level background are hidden and the stars
            // cleared.
            if (info.ItemGodFlg == 1)
            {
                itemCell.showGodEffect(true, attribute.GodProperty.Level);
                godPropText = model.getEquipGodProp(attribute.GodProperty.Type, attribute.GodProperty.Value);
                godPropText = Utils.getRichColorTextByQuality(godPropText, 5);
                godPropText = WLanguage.getText("神.属性等级：{0}", attribute.GodProperty.Level) + "\n\n" + godPropText + "\n(" + WLanguage.getText("战斗中生效") + ")";
                godStarsPrg.Count = attribute.GodProperty.Level;
            }
            else
            {
                itemCell.showGodEffect(false, 0);
                getChildByName("Button_Tunshi").visible = false;
                getChildByName("Button_ChuanCheng").visible = false;
                getChildByName("godLevelBg").visible = false;
                godPropText = String.Empty;
                godStarsPrg.Count = 0;
            }
            if (vo.dataType != BagItemVO.EquipDataType.OTHER_ROLE)
            {
                // Example: quality 5 with god flag 1 hides the cast button, while quality 4 shows
                // it regardless of the flag.
                bnRongZhu.visible = (info.ItemQulity < 5) || (info.ItemQulity == 5 && info.ItemGodFlg != 1);
            }

            // With no additional attributes and no god text, the section is cleared and the Xilian
            // button and bless bar are hidden. God text alone is enough to keep the section.
            if (attribute.AdditionAttribute.Count == 0 && godPropText == String.Empty)
            {
                getChildComponentByName<UILabel>("label").text = String.Empty;
                getChildComponentByName<UILabel>("txtAddProp").text = String.Empty;
                getChildByName("Button_Xilian").visible = false;
                getChildByName("spBless").visible = false;
            }
            else
            {
                StructAttribute[] addPropArray = attribute.AdditionAttribute.ToArray();
                // Reset before summing so the total does not carry over from the previously shown
                // item.
                CurrentScoreTotal = 0;
                foreach (int i in info.ItemWishValues)
                {
                    CurrentScoreTotal += i;
                }
                FilledProgressBar pg = getChildComponentByName<FilledProgressBar>("spBless/progressBar");
                UISprite blessSprite = getChildComponentByName<UISprite>("spBless/progressBar");
                if (mBlessSpriteName == null)
                {
                    mBlessSpriteName = blessSprite.spriteName;
                }
                int max = 200;
                // The percentage of 200 uses integer math: a total of 50 gives 25, and totals
                // above 200 give more than 100.
                pg.percent = CurrentScoreTotal * 100 / max;
                String desc = WLanguage.getText("祝福：{0}+%（附加属性）", CurrentScoreTotal);
                // A zero total shows the inactive text instead of the percentage and hides the MAX
                // label.
                if (CurrentScoreTotal == 0)
                {
                    desc = WLanguage.getText("祝福：未激活");
                    getChildByName("spBless/txtMax").visible = false;
                }
                else
                {
                    // At 200 or more the MAX label and MAX sprite are shown. Below 200 the saved
                    // original sprite is put back.
                    if (CurrentScoreTotal >= 200)
                    {
                        getChildByName("spBless/txtMax").visible = true;

                        blessSprite.spriteName = "com_XiLianShuXingZhiMAX";
                    }
                    else
                    {
                        getChildByName("spBless/txtMax").visible = false;
                        blessSprite.spriteName = mBlessSpriteName;
                    }
                }
                getChildComponentByName<UILabel>("spBless/txtTotal").text = desc;

                preList.setDataSource(addPropArray);
                // In this branch txtAddProp carries the god property text, while the additional
                // attributes go to the list.
                getChildComponentByName<UILabel>("txtAddProp").text = godPropText;
            }
        }

        // 通过xml映射动作
        public override void onTargetClick(teltabex.display.DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnUnwear":
                    // Unwearing needs player level 5. Below that only a red notice is shown and
                    // the window stays open.
                    if (mMainModel.level < 5)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("到达5级才可以卸下装备") + "[-]");
                    }
                    else
                    {
                        // Closes at once, unlike most other actions, which use _hideLater.
                        sendCommand<UnwearEquipCommand>(dataFromShow);
                        hide();
                    }
                    break;
                case "bnSale":
                    // Sale and replace both send ScopeEquipCommand with the item shown.
                    sendCommand<ScopeEquipCommand>(dataFromShow);
                    _hideLater();
                    break;
                case "bnReplace":
                    sendCommand<ScopeEquipCommand>(dataFromShow);
                    _hideLater();
                    break;
                case "Button_Tunshi":
                    // Devour and inherit hide at once and also schedule a second hide after the
                    // delay.
                    sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipmentGodDevourWindow", dataFromShow));
                    _hideLater();
                    hide();
                    break;
                case "Button_ChuanCheng":
                    sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipGodinheritWindow", dataFromShow));
                    _hideLater();
                    hide();
                    break;
                case "Button_Qianghua":
                    // checkFunctionIsOpen returns a positive level while function 7 is still
                    // locked, and that level is shown to the player. A result of 0 or less opens
                    // the strengthen window.
                    if (mMainModel.checkFunctionIsOpen(7) > 0)
                    {
                        PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", mMainModel.checkFunctionIsOpen(7)) + "[-]");
                    }
                    else
                    {
                        sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipStrengthenWindow", dataFromShow));
                        _hideLater();
                    }
                    break;
                case "Button_Xilian":
                    // The same lock check as strengthening, here for function 8.
                    if (mMainModel.checkFunctionIsOpen(8) > 0)
                    {
                        PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", mMainModel.checkFunctionIsOpen(8)) + "[-]");
                    }
                    else
                    {
                        sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipBlessWindow", dataFromShow));
                        _hideLater();
                    }
                    break;
                case "Button_QHCC":
                    sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipQhccWindow", dataFromShow));
                    _hideLater();
                    break;
                case "bnRongZhu":
                    sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipCastWindow", dataFromShow));
                    _hideLater();
                    break;
                case "bnXiLian":
                    sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("EquipXiLianWindow", dataFromShow));
                    _hideLater();
                    break;
            }
        }
        private void _hideLater()
        {
            // Schedules hide through WTimerManager with a timeout value of 120 instead of hiding
            // at once.
            teltabex.assistant.manager.WTimerManager.Instance.addTimeout(_doHideLater, 120);
        }
        private void _doHideLater(System.Object objParam = null)
        {
            hide();
        }

        // 判断职业
        private string JudgeProfession(int i)
        {
            // Maps profession 1, 2 and 3 to warrior, Taoist and mage text. Any other value,
            // including 0, means all professions can equip the item.
            string job = string.Empty;
            switch (i)
            {
                case 1:
                    job = WLanguage.getText("战士"); //zhanshi
                    break;
                case 2:
                    job = WLanguage.getText("道士"); //daoshi
                    break;
                case 3:
                    job = WLanguage.getText("法师"); //fashi
                    break;
                default:
                    job = WLanguage.getText("所有职业均可装备"); //allee
                    break;
            }
            return job;
        }
    }
}
