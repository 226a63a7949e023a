/*
 * A fixed list whose items are the WListItem children present when it wakes. Those children are
 * indexed in child order, and the list subscribes to them so it can keep a single selection.
 * setDataSource assigns data to the existing items by position and never creates or removes items;
 * items beyond the end of the source get null. Listeners registered on the list are called each
 * time an item becomes selected. Subclasses change how items are created and cleared by overriding
 * _createItems and _clearAllItems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using teltabex.display;
using teltabex.mvc;

namespace teltabex.assistants.ui.comps
{
    /// <summary>
    /// 列表类,永远都不会有Scroller效果，建议使用WDynamicList来创建列表
    /// </summary>
    public class WList:WComponent
    {
        public delegate void OnItemSelectedDelegate(WListItem it);

        /// <summary>
        /// Null after clearing or dispose; numItems reports 0 in that case.
        /// </summary>
        protected List<WListItem> m_items;
        protected OnItemSelectedDelegate m_funItemSelected;
        protected WListItem m_itemSelected;

        public  WList():base()
        {
        }

        public List<WListItem> items
        {
            get
            {
                return m_items;
            }
        }

        public int numItems
        {
            get
            {
                if (m_items == null)
                {
                    return 0;
                }
                return items.Count;
            }
        }

        public WListItem selection
        {
            get
            {
                return m_itemSelected;
            }
        }

        public int selectedIndex
        {
            get
            {
                if (m_itemSelected == null)
                {
                    return -1;
                }
                return m_itemSelected.index;
            }
            set
            {
                // A negative value deselects. The item's selected setter calls back into
                // _onItemSelected, which clears m_itemSelected.
                if (value < 0)
                {//取消任何选中状态
                    if (m_itemSelected)
                    {
                        m_itemSelected.selected = false;
                    }
                }
                else
                {
                    if (value > numItems)
                    {
                        throw new Exception("unaccepeted value of  selectedIndex !");
                    }
                    // Selecting goes through the item's setter, which calls back into
                    // _onItemSelected to deselect the previous item and notify listeners.
                    WListItem it = m_items[value];
                    it.selected = true;
                }
            }
        }

        protected override void Awake()
        {
            base.Awake();
            _createItems();
        }

        /// <summary>
        /// Only WListItem children are counted, so i counts items, not children; a label between
        /// two items leaves no gap in the indices.
        /// </summary>
        protected virtual void _createItems()
        {
            m_items = new List<WListItem>();
            DisplayObject[] children = this.children;
            int i = 0;
            foreach (DisplayObject dis in children)
            {
                WListItem it = dis as WListItem;
                if (it != null)
                {
                    it.setIndexOfList(i);
                    m_items.Add(it);
                    it.addSelectedListener(_onItemSelected);
                    ++i;
                }
            }
        }

        /// <summary>
        /// Keeps at most one item selected. Deselecting the previous item re-enters this method
        /// with false, which nulls m_itemSelected before it is set to the new item. List listeners
        /// hear only of selections, never of deselections.
        /// </summary>
        protected void _onItemSelected(WListItem it, bool bSelected)
        {
            if (bSelected)
            {//当选中一个时，取消其它两哥的选中
                if (m_itemSelected != null)
                {
                    m_itemSelected.selected = false;
                }
                m_itemSelected = it;
                if (m_funItemSelected != null)
                {
                    m_funItemSelected(it);
                }
            }
            else if ((m_itemSelected == it))
            {
                m_itemSelected = null;
            }
        }

        public void addItemSelectedListener(OnItemSelectedDelegate fun)
        {
            m_funItemSelected += fun;
        }

        public void removeItemSelectedListener(OnItemSelectedDelegate fun)
        {
            m_funItemSelected -= fun;
        }

        /// <summary>
        /// Entries are matched by key. Item i gets the value at key i, or null when that key is
        /// missing; keys with no matching item are ignored.
        /// </summary>
        public virtual void setDataSource(Dictionary<int, object> ar)
        {
            int num = numItems;
            for (int i = 0; i < num; ++i)
            {
                object obj = null;
                ar.TryGetValue(i, out obj);
                WListItem it = m_items[i];
                it.data = obj;
            }
        }

        /// <summary>
        /// ArrayList and List&lt;object&gt; sources are copied to object[] and go through the
        /// virtual array overload, so subclass overrides apply to them.
        /// </summary>
        public void setDataSource(ArrayList ar)
        {
            setDataSource(ar.ToArray());
        }

        public void setDataSource(List<object> ar)
        {
            setDataSource(ar.ToArray());
        }

        public virtual void setDataSource(object[] ar)
        {
            int num = numItems;
            for (int i = 0; i < num; ++i)
            {
                // Example: 5 items with a 3-element source leave items 3 and 4 with null data.
                object obj = (i < ar.Length) ? ar[i] : null;
                WListItem it = m_items[i];
                it.data = obj;
            }
        }

        public virtual void setDataSource(Array ar)
        {
            int num = numItems;
            for (int i = 0; i < num; ++i)
            {
                object obj = (i < ar.Length) ? ar.GetValue(i) : null;
                WListItem it = m_items[i];
                it.data = obj;
            }
        }

        protected virtual void _clearAllItems()
        {
            if (m_items == null)
            {
                return;
            }
            // Walks a copy, so any change to m_items while items are being disposed does not
            // affect the loop.
            WListItem[] ar = new WListItem[m_items.Count];
            m_items.CopyTo(ar);
            foreach (WListItem it in ar)
            {
                it.removeSelectedListener(_onItemSelected);
                it.dispose();
            }
            m_items = null;
        }

        public override void dispose()
        {
            _clearAllItems();
            m_items = null;
            m_itemSelected = null;
            m_funItemSelected = null;
            base.dispose();
        }
    }
}
