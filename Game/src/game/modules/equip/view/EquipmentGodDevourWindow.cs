/*
 * Runs a window that feeds other equipment, or a stack item with cid 500071, into one piece of
 * equipment to raise its god level. show takes the target BagItemVO, and _updateUI fills the icon
 * cell and caches the EquipModel and the target's item id. _setValue then draws the current level,
 * the next level and the exp bar from CGodPropertyDBModel, and records in m_bTopLevel whether a
 * next level exists. The player picks up to six candidates through ItemSelectWindow or auto-fill,
 * and "bnStart" sends their ids with request_MsgGodEatData. The reply comes back through
 * updateItem, which swaps in the new item info and redraws.
 */
namespace game.modules.equip.view
{
    using game.common.components;
    using game.modules.bag.model;
    using game.modules.bag.model.vo;
    using game.modules.config.models;
    using game.modules.config.models.dbvo;
    using game.modules.equip.commands;
    using game.modules.equip.model;
    using game.service.data;
    using System;
    using System.Collections.Generic;
    using teltabex.assistants.ui;
    using teltabex.assistants.ui.comps;
    using teltabex.commands;
    using teltabex.display;
    using teltabex.mvc;
    using teltabex.vo;

    public class EquipmentGodDevourWindow : WWindow
    {
        public FilledProgressBar AddExpBar;
        public WList ItemList;
        /// <summary>
        /// Fetched in _updateUI before _setValue runs, because _setValue formats property text
        /// through it.
        /// </summary>
        private EquipModel m_equipModel;
        /// <summary>
        /// Equipment chosen for feeding; it stays null until the first selection, and getIds sets
        /// it back to null after each request.
        /// </summary>
        private List<BagItemVO> m_selectedList;
        /// <summary>
        /// Item id of the equipment being fed, used as the request target and left out of every
        /// candidate list.
        /// </summary>
        private int m_selfID;
        public UILabel txtGouyu;
        private BagItemVO m_currentItem;
        /// <summary>
        /// Set by _setValue when no table entry exists for the next level; both feeding actions
        /// check it first.
        /// </summary>
        private bool m_bTopLevel;
        public EquipmentGodDevourWindow()
        {
        }
        
        public override void show(object param)
        {
            base.show(param);
            // The param must be a BagItemVO, because _updateUI reads its info straight away.
            this.m_currentItem = param as BagItemVO;
            this._updateUI(this.m_currentItem);
        }

        public override void hide()
        {
            // dataFromShow is the same object that show received, so its data type decides which
            // refresh runs on close.
            BagItemVO.EquipDataType dataType = ((BagItemVO) this.dataFromShow).dataType;
            switch (dataType)
            {
                case BagItemVO.EquipDataType.ROLE:
                case BagItemVO.EquipDataType.PET:
                    base.sendCommand<RefreshEquipsInfoOnwareCommand>(null);
                    break;

                default:
                    base.mvcCharge.fetchModel<BagModel>();
                    break;
            }
            base.hide();
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnAuto":
                    // Auto-fill replaces any manual selection and then pushes the result into the
                    // list view.
                    this._autoFilterEquips();
                    this._setDataSource();
                    break;

                case "bnUse":
                    this._useGouyu();
                    break;

                case "bnStart":
                    this._doDover();
                    break;

                case "ItemCell":
                case "bnAdd":
                {
                    // The selection window is shown before setData so that it is open when it gets
                    // its data. The list is created first so it never receives null.
                    ItemSelectWindow window = (ItemSelectWindow) base.mvcCharge.fetchView("ItemSelectWindow");
                    window.show(null);
                    if (this.m_selectedList == null)
                    {
                        this.m_selectedList = new List<BagItemVO>();
                    }
                    // The first argument is 6, the same count at which _autoFilterEquips stops.
                    // Chosen items come back through onCallback.
                    window.setData(6, this.m_selectedList, this.getNeedItems(), new ItemSelectWindow.SelecteItemsCallback(this.onCallback));
                    break;
                }
            }
        }

        private void _doDover()
        {
            // The max-level check comes before the empty-selection check, so at top level only the
            // max-level message appears.
            if (this.m_bTopLevel)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("已达最高等级", new object[0]) + "[-]");
            }
            else if ((this.m_selectedList == null) || (this.m_selectedList.Count < 1))
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("请选择装备", new object[0]) + "[-]");
            }
            else
            {
                // getIds also clears m_selectedList, and the next lines empty the view so it
                // matches.
                this.m_equipModel.request_MsgGodEatData(this.m_selfID, this.getIds());
                WList itemList = this.ItemList;
                object[] items = new BagItemVO[0];
                itemList.setDataSource(items);
            }
        }

        private void _useGouyu()
        {
            if (this.m_bTopLevel)
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("已达最高等级", new object[0]) + "[-]");
            }
            else
            {
                BagModel model = base.mvcCharge.fetchModel<BagModel>();
                // The count is checked before getItemByCid so the lookup never runs when the bag
                // holds none of the 500071 item.
                if (model.getItemCounts(500071) < 1)
                {
                    PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("数量不够使用", new object[0]) + "[-]");
                }
                else
                {
                    List<int> list = new List<int>();
                    // Only the item id of the bag entry found for cid 500071 is sent, so each
                    // click uses one entry.
                    list.Add(model.getItemByCid(500071).info.ItemId);
                    this.m_equipModel.request_MsgGodEatData(this.m_selfID, list);
                }
            }
        }

        private void onCallback(List<BagItemVO> selectedList)
        {
            this.m_selectedList = selectedList;
            this._setDataSource();
        }

        /// <summary>
        /// Previews the exp after feeding. Each 500071 entry adds 1, other equipment adds
        /// _getItemGodExp, and the target's own Exp is added at the end. Example: Exp 5, LevelUpExp
        /// 20, plus one level-1 equipment with Exp 2 (worth 3) gives "8/20" and 40 percent.
        /// </summary>
        private void _refreshExp()
        {
            int exp = 0;
            foreach (BagItemVO item in this.m_selectedList)
            {
                int id = item.cdata.id;
                if (id != 500071)
                {
                    exp += this._getItemGodExp(item.info);
                }
                else
                {
                    exp++;
                }
            }
            StructGodProperty godProperty = this.m_currentItem.info.Attribute.GodProperty;
            exp += godProperty.Exp;
            UILabel label = base.getChildComponentByName<UILabel>("panel/txtExpDesc");
            label.text = exp + "/" + godProperty.LevelUpExp.ToString();
            // A LevelUpExp of 0 skips the division and shows an empty bar.
            if (godProperty.LevelUpExp == 0)
            {
                this.AddExpBar.percent = 0;
            }
            else
            {
                this.AddExpBar.percent = (int) ((((float) exp) / ((float) godProperty.LevelUpExp)) * 100f);
            }
        }

        private void _setDataSource()
        {
            if (this.ItemList != null)
            {
                // The view gets an array copy, so later changes to m_selectedList are not shown
                // until this runs again.
                this.ItemList.setDataSource(this.m_selectedList.ToArray());
            }
        }

        private void _updateUI(BagItemVO mEquipInfo)
        {
            // Clears the list so that no selection from an earlier opening stays visible.
            WList itemList = this.ItemList;
            object[] items = new BagItemVO[0];
            itemList.setDataSource(items);
            ItemCell cell = base.getChildComponentByName<ItemCell>("panel/OldItem");
            this.m_equipModel = base.mvcCharge.fetchModel<EquipModel>();
            this.m_selfID = mEquipInfo.info.ItemId;
            int value = 1;
            int fightPower = 0;
            int quality = 1;
            value = mEquipInfo.info.ItemStreng;
            fightPower = mEquipInfo.info.ItemFightPower;
            quality = mEquipInfo.info.ItemQulity;
            cell.setIcon(mEquipInfo.cdata.icon);
            cell.setQuality(quality);
            cell.showGodEffect(true, mEquipInfo.info.Attribute.GodProperty.Level);
            cell.setStrong("+" + value);
            cell.setDescription("LV." + mEquipInfo.cdata.levelRequire);
            // The bless value is shown halved.
            cell.setBlessValue(mEquipInfo.BlessValue / 2);
            cell.setBaseStandaloneDepth(0x15);
            // Must run after m_equipModel is assigned above.
            this._setValue(mEquipInfo.info);
        }

        /// <summary>
        /// Candidates are every bag equipment with ItemGodFlg 1, minus the target itself (matched
        /// by ItemId).
        /// </summary>
        private List<BagItemVO> getNeedItems()
        {
            List<BagItemVO> allEquips = base.mvcCharge.fetchModel<BagModel>().allEquips;
            List<BagItemVO> godEquips = new List<BagItemVO>();
            foreach (BagItemVO item in allEquips)
            {
                if (this.m_selfID == item.info.ItemId)
                {
                    continue;
                }
                if (item.info.ItemGodFlg == 1)
                {
                    godEquips.Add(item);
                }
            }
            return godEquips;
        }

        /// <summary>
        /// Empties the selection first, so it ends up empty when no match is found. The empty-bag
        /// message only fires when getEquipsForBag(0) returns nothing. A bag holding only non-god
        /// items gives an empty selection with no message.
        /// </summary>
        private void _autoFilterEquips()
        {
            this.m_selectedList = new List<BagItemVO>();
            List<BagItemVO> equipsForBag = base.mvcCharge.fetchModel<BagModel>().getEquipsForBag(0);
            if (equipsForBag.Count == 0)
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("没有可吞噬的装备", new object[0]));
            }
            else
            {
                // Reversing makes the scan start from the end of the bag list, so those entries
                // are the first six taken.
                equipsForBag.Reverse();
                for (int i = 0; i < equipsForBag.Count; i++)
                {
                    BagItemVO item = equipsForBag[i];
                    if (item.info.ItemId != this.m_selfID)
                    {
                        if (item.info.ItemGodFlg == 1)
                        {
                            this.m_selectedList.Add(equipsForBag[i]);
                            if (this.m_selectedList.Count >= 6)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        private List<int> getIds()
        {
            List<int> list = new List<int>();
            foreach (BagItemVO item in this.m_selectedList)
            {
                list.Add(item.info.ItemId);
            }
            // Nulls the selection so the next pick starts fresh once the ids are sent.
            this.m_selectedList = null;
            return list;
        }

        internal void updateItem(object param)
        {
            MsgGodEatResult result = param as MsgGodEatResult;
            SturctItemInfo equipmentInfo = result.EquipmentInfo;
            // Replaces the cached info so later exp previews and redraws use the server's new
            // level and exp.
            this.m_currentItem.info = equipmentInfo;
            this._setValue(equipmentInfo);
        }

        /// <summary>
        /// Redraws every level-dependent label and the exp bar from one item info. It also sets
        /// m_bTopLevel and the count label for the 500071 item.
        /// </summary>
        private void _setValue(SturctItemInfo equipinfo)
        {
            StructGodProperty godProperty = equipinfo.Attribute.GodProperty;
            base.getChildComponentByName<UILabel>("panel/txtCurrentLevel").text = WLanguage.getText("当前：{0}级", new object[] { equipinfo.Attribute.GodProperty.Level });
            UILabel label = base.getChildComponentByName<UILabel>("panel/txtCurrentDesc");
            label.text = this.m_equipModel.getEquipGodProp(godProperty.Type, godProperty.Value);
            ItemCell cell = base.getChildComponentByName<ItemCell>("panel/OldItem");
            cell.showGodEffect(true, godProperty.Level);
            CGodPropertyDBModel model = base.mvcCharge.fetchModel<CGodPropertyDBModel>();
            int position = equipinfo.Position;
            // Positions 7 and 9 use the table rows of 6 and 8.
            if (position == 7)
            {
                position = 6;
            }
            else if (position == 9)
            {
                position = 8;
            }
            int nextLevel = equipinfo.Attribute.GodProperty.Level + 1;
            // Example: position 3 at level 4 looks up next level 5 with id 1000 + 300 + 5 = 1305.
            int id = 1000 + (position * 100) + nextLevel;
            CGodPropertyVO vo = model.getCGodPropertyVO(id);
            // No row for the next level means max level: the next-level and exp labels are blanked
            // and both actions are blocked.
            if (vo == null)
            {
                base.getChildComponentByName<UILabel>("panel/txtNextLevel").text = WLanguage.getText("已达最高", new object[0]);
                UILabel nextDescLabel = base.getChildComponentByName<UILabel>("panel/txtNextDesc");
                nextDescLabel.text = string.Empty;
                UILabel expDescLabel = base.getChildComponentByName<UILabel>("panel/txtExpDesc");
                expDescLabel.text = string.Empty;
                this.m_bTopLevel = true;
            }
            else
            {
                base.getChildComponentByName<UILabel>("panel/txtNextLevel").text = WLanguage.getText("下级：{0}级", new object[] { nextLevel });
                UILabel nextDescLabel = base.getChildComponentByName<UILabel>("panel/txtNextDesc");
                nextDescLabel.text = this.m_equipModel.getEquipGodProp(vo.godType, vo.godValue);
                UILabel expDescLabel = base.getChildComponentByName<UILabel>("panel/txtExpDesc");
                expDescLabel.text = godProperty.Exp + "/" + godProperty.LevelUpExp.ToString();
                this.m_bTopLevel = false;
            }
            if (godProperty.LevelUpExp == 0)
            {
                this.AddExpBar.percent = 0;
            }
            else
            {
                // Example: Exp 30 of LevelUpExp 120 gives (30 / 120) * 100 = 25 percent, truncated
                // toward zero by the int cast.
                this.AddExpBar.percent = (int) ((((float) godProperty.Exp) / ((float) godProperty.LevelUpExp)) * 100f);
            }
            this.txtGouyu.text = WLanguage.getText("[e5761c]神·勾玉:[-]x{0}", new object[] { base.mvcCharge.fetchModel<BagModel>().getItemCounts(500071) });
        }

        /// <summary>
        /// Experience one equipment yields: the sum of godExp for levels 1..level-1, plus its
        /// current Exp, plus 1. Level 0 or 1 gives Exp + 1. Ids here use 1000 + position*100 + i + 1
        /// with the same 7/9 remap as _setValue. A missing entry throws on vo.godExp.
        /// </summary>
        private int _getItemGodExp(SturctItemInfo item)
        {
            int level = item.Attribute.GodProperty.Level;
            int totalExp = 0;
            if (level <= 1)
            {
                return (1 + item.Attribute.GodProperty.Exp);
            }
            CGodPropertyDBModel model = base.mvcCharge.fetchModel<CGodPropertyDBModel>();
            int position = (item.Position == 7) ? 6 : ((item.Position == 9) ? 8 : item.Position);
            for (int i = 0; i < (level - 1); i++)
            {
                int id = ((1000 + (position * 100)) + i) + 1;
                CGodPropertyVO vo = model.getCGodPropertyVO(id);
                totalExp += vo.godExp;
            }
            return ((totalExp + item.Attribute.GodProperty.Exp) + 1);
        }
    }
}
