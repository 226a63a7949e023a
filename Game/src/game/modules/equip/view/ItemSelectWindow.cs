/*
 * Runs a pick-list window. A caller passes the candidate items, an earlier selection and a maximum
 * count, and gets the chosen BagItemVOs through a callback when Sure is clicked. setData fills a
 * WDynamicList with EquipForSelectVO rows. Each ItemSelectCell reports ticks back through
 * trySelecteItem and removeData, which keep MSelectCastList and the last ticked cell in step. Init
 * runs inside every setData, so setData must come before any cell can select.
 */
using UnityEngine;
using teltabex.display;
using teltabex.commands;
using teltabex.vo;
using System.Collections.Generic;
using teltabex.mvc;
using game.modules.bag.model.vo;
using teltabex.assistants.ui.comps;
using game.modules.bag.model;
using teltabex.assistants.ui;
using game.modules.equip.view.comps;
using game.modules.equip.model.vo;
using game.modules.guide.view;
using game.modules.guide;
namespace game.modules.equip.view
{
    public class ItemSelectWindow : WWindow
    {
        private WDynamicList mDynamicList;
        private BagModel m_bagmodel;
        private ItemSelectCell m_lastItemSelect;
		public List<BagItemVO> MSelectCastList;

        private List<BagItemVO> mNeedAllItemList;

        private SelecteItemsCallback m_callBack;
        public uint MaxNumber;

		public GuideTrigger useGuide;

        /// <summary>
        /// Overload taking a params object; needCounts is cast to uint and becomes MaxNumber.
        /// </summary>
        public void setData(SelecteItemsParams p)
        {
            setData((uint)p.needCounts, p.oldSelection, p.dataSource, p.onSelected);
        }

		//装备洗炼-身上装备作为材料
        public void setData(uint maxNumber,
                            List<BagItemVO> selectedList,
                            List<BagItemVO> NeedAllItem,
                             SelecteItemsCallback callBack)
        {

            Init();
            mNeedAllItemList = NeedAllItem;
            MaxNumber = maxNumber;
            m_callBack = callBack;

            // Rows from the earlier selection go first, and each group keeps the order of
            // NeedAllItem: [A,B,C] with B selected shows as [B,A,C].
            List<EquipForSelectVO> selectedData = new List<EquipForSelectVO>(); // 优先显示的
            List<EquipForSelectVO> normalData = new List<EquipForSelectVO>();
            foreach (BagItemVO newVO in NeedAllItem)
            {
                EquipForSelectVO item = new EquipForSelectVO();
                item.itemVO = newVO;
                // Matched by ItemId, so every candidate that shares an id with a selected item is
                // shown ticked.
                item.selected =_isSelectedListContains(newVO, selectedList);
                if (item.selected)
                    selectedData.Add(item);
                else
                    normalData.Add(item);
            }
            selectedData.AddRange(normalData);
            mDynamicList.setDataSource(selectedData.ToArray());
			// The guide is pointed at the first row's orselect child only when the list is
			// non-empty.
			if (mDynamicList.numItems > 0) {
				useGuide.takeOverWho=mDynamicList.getItemAt(0).getChildObjectByName("orselect");
			}
        }

        private void Init()
        {
            show();
            m_bagmodel = mvcCharge.fetchModel<BagModel>();

            mDynamicList = getChildComponentByName<WDynamicList>("ItemList");
            // MSelectCastList is reset on every setData; entries shown as pre-selected come back
            // into it a frame later, when their cells refresh and tick them (ItemSelectCell).
            mDynamicList.setArrangeMethod(-305, true);

            MSelectCastList = new List<game.modules.bag.model.vo.BagItemVO>();
        }
        /// <summary>
        /// Returns false for a null list. Otherwise returns true when any entry has the same
        /// ItemId.
        /// </summary>
        private bool _isSelectedListContains(BagItemVO mCurrentItem, List<BagItemVO> mLastSelectItemList)
        {

            if (mLastSelectItemList == null)
                return false;
            foreach (BagItemVO v in mLastSelectItemList)
            {
                if (v.info.ItemId == mCurrentItem.info.ItemId)
                    return true;

            }
            return false;
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "Sure":
                    // The callback receives the window's own MSelectCastList object, not a copy.
                    m_callBack(MSelectCastList);
                    hide();
                    break;
                case "Close":
                    hide();
                    break;
              
               
            }
          

        }
        //超过 MaxNumber 不同品质确定所选物品
        public bool trySelecteItem(ItemSelectCell itemSelectCell)
        {
           
            	// Handles a pick that would go past MaxNumber. With a cap above 1, the tick is
            	// refused with a pop-up. With a cap of 1, the previous pick is unticked and
            	// dropped first, so ticking B after A swaps A for B.
            	if (MSelectCastList.Count + 1 > MaxNumber)
            {
				if (MaxNumber > 1) { 
					PopUpTextManager.getInstance ().add (WLanguage.getText ("已达所选物品上限"));
					return false;
				}
				m_lastItemSelect.mWCheckBox.Selected = false;
				removeData(m_lastItemSelect);
            }
            // The new item is recorded, and its cell is remembered as the one to swap out next
            // time.
            BagItemVO item = (itemSelectCell.data as EquipForSelectVO).itemVO;
            MSelectCastList.Add(item);
            m_lastItemSelect = itemSelectCell;
            return true; 
        }

        public void removeData(ItemSelectCell itemSelectCell)
        {
            BagItemVO item = (itemSelectCell.data as EquipForSelectVO).itemVO;
            // Removes only an item that is present, so unticking a cell that is not in the list
            // has no effect.
            if (MSelectCastList .Contains(item))
            {
                MSelectCastList.Remove(item);
            }
        }
        public override void dispose()
        {
            mDynamicList = null;
            MSelectCastList = null;
            base.dispose();
        }

        /// <summary>
        /// Signature of the callback given to setData; it receives the selection when Sure is
        /// clicked.
        /// </summary>
        public delegate void SelecteItemsCallback(List<BagItemVO> selectedList);

    }
}
