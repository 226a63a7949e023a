/*
 * A list that builds its items at runtime from a template child. The first WListItem under the
 * list is hidden and cloned once per data entry. Each clone is placed either at a fixed step along
 * one axis from the template's position or by an arrangement function the caller supplies. When
 * numItemsOnce is positive, clones start hidden and are revealed in batches from EnterFrame
 * callbacks, and the screen can be locked until the last batch shows; otherwise all clones are
 * visible at once. Insert, remove, move, swap and sort keep m_items and the item positions in step
 * through _rearrangeItemsFrom.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using teltabex.assistants.manager;
using teltabex.assistants.ui.layers;

namespace teltabex.assistants.ui.comps
{
    /// <summary>
    /// 动态列表，自带Scrollview，除非所有元素创建显示完成h,否则不触发滚动
    /// </summary>
    public class WDynamicList : WList
    {
        /// <summary>
        /// Returns the local x/y for the item at index i. While one is set, it replaces the
        /// fixed-step layout.
        /// </summary>
        public delegate Vector2 ItemArrangeDelegate(int i);
        public delegate void AllItemsShowDelegate();

        public AllItemsShowDelegate onAllItemsShow;
        /// <summary>
        /// 是否根据列表内容自动重置滚动位置（如果为否，则需要手动调用本类的resetScrollPosition方法来调整 滚动位置 ）
        /// </summary>
        public bool autoResetPosition = true;
        /// <summary>
        /// When true and items are revealed in batches, the screen is locked under the key "list_"
        /// plus the object name until the last batch shows.
        /// </summary>
        public bool lockScreenWhenShowingItems;
        protected WListItem                     m_itTemplate;
        private ItemArrangeDelegate             m_funArrange;
        /// <summary>
        /// Step between items along the chosen axis. With the defaults (-100, not vertical) and no
        /// call to setArrangeMethod, item i is placed at x = offsetX - 100 * i.
        /// </summary>
        private int                             m_nItemSize = -100;
        private bool                            m_isVertical;
        private bool                            m_bLockingScreen;
        private float m_itemOffsetX;
        private float m_itemOffsetY;
        /// <summary>
        /// Index of the first item not yet revealed in batch mode; set back to 0 whenever the items
        /// are cleared.
        /// </summary>
        private int m_nLastShow = 0;
        /// <summary>
        /// Number of items revealed per EnterFrame call. Zero or a negative value shows every item
        /// as soon as it is created.
        /// </summary>
        public int numItemsOnce;

        public WDynamicList()
            : base()
        {
        }


        public float itemOffsetX
        {
            get { return m_itemOffsetX; }
        }

        public float itemOffsetY
        {
            get { return m_itemOffsetY; }
        }


        /// <summary>
        /// Start runs after Awake, so the template has already been taken by _createItems; the
        /// scroll view is recalculated for whatever items exist at that point.
        /// </summary>
        protected override void Start()
        {
            base.Start();
            resetScrollPosition();
        }

        /// <summary>
        /// Replaces WList's scan of existing children. The first WListItem found becomes the
        /// template, and its position becomes the offset for the fixed-step layout. m_items stays
        /// null until a data source is set.
        /// </summary>
        protected override void _createItems()
        {
            m_itTemplate = this.GetComponentInChildren<WListItem>();
            m_itemOffsetX = m_itTemplate.x;
            m_itemOffsetY = m_itTemplate.y;
            m_itTemplate.visible = false;
        }

        /// <summary>
        /// 设置排列方法
        /// </summary>
        public void setArrangeMethod(ItemArrangeDelegate fun)
        {
            m_funArrange = fun;
        }

        /// <summary>
        /// The fixed step takes effect only while no arrangement function is set, because
        /// _setItemLocation checks m_funArrange first.
        /// </summary>
        public void setArrangeMethod(int nItemSize, bool isVertical=true)
        {
            m_nItemSize = nItemSize;
            m_isVertical = isVertical;
        }

        private void _showItems(object objParam)
        {
            // Example: with 25 items and numItemsOnce = 10, the first call reveals items 0-9, the
            // second 10-19 and the third 20-24, after which the reveal finishes.
            int to = m_nLastShow + numItemsOnce;
            if (to > numItems)
            {
                to = numItems;
            }
            for (int i = m_nLastShow; i < to; ++i)
            {
                items[i].visible = true;
            }
            m_nLastShow = to;
            if (to == numItems)
            {
                EnterFrame.Instance.remove(_showItems);
                if (autoResetPosition)
                {
                    resetScrollPosition();
                }
                else
                {
                    // Without autoResetPosition, scrolling is only re-enabled and the scroll
                    // position is left for the caller to reset.
                    UIScrollView sv = this.GetComponent<UIScrollView>();
                    if (sv != null)
                    {
                        sv.enabled = true;
                    }
                }
                if (onAllItemsShow != null)
                {
                    onAllItemsShow();
                }
                if (lockScreenWhenShowingItems)
                {
                    m_bLockingScreen = false;
                    // The unlock key must match the one used for the lock in _onItemsCreated.
                    LockLayer.Instance.unlockScreen(LockLayer.LockType.DISPLAY, "list_" + this.name);
                }
            }
        }

        /// <summary>
        /// Runs after every item of a data source has been created. bInitShow is true when
        /// numItemsOnce &lt;= 0, meaning every item is already visible.
        /// </summary>
        private void _onItemsCreated(bool bInitShow)
        {
            if (!bInitShow)
            {
                if (lockScreenWhenShowingItems)
                {
                    m_bLockingScreen = true;
                    LockLayer.Instance.lockScreen(LockLayer.LockType.DISPLAY, "list_" + this.name);
                }
                // Registers _showItems so the hidden clones are revealed numItemsOnce at a time.
                // An empty source still goes through one call, which finds to == numItems == 0 and
                // finishes at once.
                EnterFrame.Instance.add(_showItems, null);
            }
            else
            {
                if (autoResetPosition)
                {
                    resetScrollPosition();
                }
            }
        }

        /// <summary>
        /// 为本列表提供数据
        /// </summary>
        /// <param name="ar">数据源</param>
        override public void setDataSource(Dictionary<int, object> ar)
        {
            // The template is only taken in Awake, so this check catches a data source that is set
            // before the list has woken.
            if (m_itTemplate == null)
            {
                throw new Exception("列表容器下不存在元素模板，无法为列表赋值数据源！");
            }
            // Old items are disposed, and any batch reveal in progress and any screen lock held
            // are cancelled before the new items are built.
            _clearAllItems();
            m_items = new List<WListItem>();
            bool bInitShow = numItemsOnce <= 0;
            int i = 0;
            // Dictionary keys are ignored. Items take consecutive indices in enumeration order,
            // which Dictionary does not guarantee to follow the keys.
            foreach (KeyValuePair<int, object> p in ar)
            {
                this._createItem(p.Value, i, bInitShow);
                ++i;
            }
            _onItemsCreated(bInitShow);
        }

        /// <summary>
        /// 为本列表提供数据
        /// </summary>
        override public void setDataSource(object[] ar)
        {
            if (m_itTemplate == null)
            {
                throw new Exception("列表容器下不存在元素模板，无法为列表赋值数据源！");
            }
            _clearAllItems();
            bool bInitShow = numItemsOnce <= 0;
            m_items = new List<WListItem>();
            int len = ar.Length;
            for (int i = 0; i < len; ++i)
            {
                _createItem(ar[i], i, bInitShow);
            }
            _onItemsCreated(bInitShow);
        }

        override public  void setDataSource(Array ar)
        {
            if (m_itTemplate == null)
            {
                throw new Exception("列表容器下不存在元素模板，无法为列表赋值数据源！");
            }
            _clearAllItems();
            bool bInitShow = numItemsOnce <= 0;
            m_items = new List<WListItem>();
            int len = ar.Length;
            for (int i = 0; i < len; ++i)
            {
                // Reads elements through Array.GetValue, so arrays of any element type work the
                // same way as the object[] overload.
                _createItem(ar.GetValue(i), i, bInitShow);
            }
            _onItemsCreated(bInitShow);
        }

        /// <summary>
        /// The call is deferred through _callLater, so it may run after the list has been disposed;
        /// the disposed check skips that case.
        /// </summary>
        private void _resetScrollPosition(object objParam)
        {
            if (disposed)
            {
                return;//对象已被释放了
            }
            UIScrollView sv = this.GetComponent<UIScrollView>();
            if (sv != null)
            {
                // Scrolling is enabled for ResetPosition, then turned off again when the content
                // bounds fit inside the panel view along the scroll axis. Example: with a vertical
                // view 400 high and content 350 high, scrolling ends up off.
                sv.enabled = true;
                sv.ResetPosition();
                Bounds bd = NGUIMath.CalculateRelativeWidgetBounds(this.gameObject.transform);
                Vector2 size = sv.panel.GetViewSize();
                if (sv.movement == UIScrollView.Movement.Vertical)
                {
                    sv.enabled = size.y < bd.size.y;
                }
                else
                {
                    sv.enabled = size.x < bd.size.x;
                }
            }
        }

        /// <summary>
        /// 重置滚动位置,当列表显示完成h后设置则一定有效，否则可能因为计算宽度误差导致其实可以不需要滚动。
        /// </summary>
        public void resetScrollPosition()
        {
            _callLater(_resetScrollPosition, null);
        }

        /// <summary>
        /// The clone's name gets the index appended. It is added as a child at index i, placed, and
        /// inserted into m_items at i. Its data is set last, which schedules _updateUI through
        /// _callLater.
        /// </summary>
        private WListItem _createItem(object objData, int i, bool bShow=true)
        {
            GameObject it = (GameObject)GameObject.Instantiate(m_itTemplate.gameObject);
            it.name += i.ToString();
            WListItem comp = it.GetComponent<WListItem>();
            comp.visible = bShow;
            comp.addSelectedListener(_onItemSelected);
            _setItemLocation(comp, i);
            m_items.Insert(i, comp);
            comp.data = objData;
            return comp;
        }

        private void _setItemLocation(WListItem it, int i)
        {
            it.setIndexOfList(i);
            this.addChildAt(it, i);
            if (m_funArrange == null)
            {
                // Example: item size 80, vertical, with the template at (10, -20): item 3 goes to
                // (10, 220).
                int idx = i * m_nItemSize;
                if (m_isVertical)
                {
                    it.x = 0 + m_itemOffsetX;
                    it.y = idx + m_itemOffsetY;
                }
                else
                {
                    it.x = idx + m_itemOffsetX;
                    it.y = 0 + m_itemOffsetY;
                }
            }
            else
            {
                Vector2 v = m_funArrange(i);
                it.x = v.x;
                it.y = v.y;
            }
        }

        /// <summary>
        /// 为本列表添加一个新元素
        /// </summary>
        public WListItem addItem(object obj)
        {
            // Appends at index numItems and is visible at once whatever numItemsOnce is. No other
            // index changes, so no re-layout is needed.
            WListItem it = _createItem(obj, numItems, true);
            return it;
        }

        /// <summary>
        /// 为指定位置添加一个新元素
        /// </summary>
        public WListItem addItemAt(object obj, int idx)
        {
            WListItem it = _createItem(obj, idx);
            // Inserting shifts every later item, so each item from idx onward is re-indexed and
            // moved.
            _rearrangeItemsFrom(idx);
            return it;
        }

        /// <summary>
        /// 移除指定下标的元素
        /// </summary>
        public void removeItemAt(int idx)
        {
            WListItem it = m_items[idx];
            // The item leaves m_items before the re-layout, so the items after it move up into
            // indices idx onward.
            m_items.RemoveAt(idx);
            it.removeSelectedListener(_onItemSelected);
            _rearrangeItemsFrom(idx);
            it.dispose();
        }

        /// <summary>
        /// 移除指定的元素
        /// </summary>
        public void removeItem(WListItem it)
        {
            // Throws when the item is not in this list, as do setItemIndex and swapItems for
            // items.
            int idx = m_items.IndexOf(it);
            if (idx == -1)
            {
                throw new Exception("指定的元素不属于本列表！");
            }
            m_items.RemoveAt(idx);
            _rearrangeItemsFrom(idx);
            it.removeSelectedListener(_onItemSelected);
            it.dispose();
        }

        /// <summary>
        /// 设置元素的下标
        /// </summary>
        public void setItemIndex(WListItem it, int toIndex)
        {
            int fromIndex = m_items.IndexOf(it);
            if (fromIndex == -1)
            {
                throw new Exception("指定的元素不属于本列表！");
            }
            setItemIndex(fromIndex, toIndex);
        }

        /// <summary>
        /// 设置元素的下标
        /// </summary>
        public void setItemIndex(int fromIndex, int toIndex)
        {
            WListItem it = m_items[fromIndex];
            m_items.RemoveAt(fromIndex);
            m_items.Insert(toIndex, it);
            // The re-layout starts from the lower of the two indices. Example: moving from 5 to 2,
            // or from 2 to 5, both re-lay out from 2, because every index between the two has
            // changed.
            toIndex = Math.Min(toIndex, fromIndex);
            _rearrangeItemsFrom(toIndex);
        }

        /// <summary>
        /// 交换两个元素的位置
        /// </summary>
        public void swapItems(int idx1, int idx2)
        {
            WListItem it1 = m_items[idx1];
            WListItem it2 = m_items[idx2];
            m_items[idx1] = it2;
            m_items[idx2] = it1;
            // Only these two items change place, so only their positions are recomputed instead of
            // a whole range.
            _setItemLocation(it1, idx2);
            _setItemLocation(it2, idx1);
        }

        /// <summary>
        /// 交换两个元素的位置
        /// </summary>
        public void swapItems(WListItem it1, WListItem it2)
        {
            int idx1 = m_items.IndexOf(it1);
            int idx2 = m_items.IndexOf(it2);
            if (idx1 == -1 || idx2 == -1)
            {
                throw new Exception("指定的元素不属于本列表！");
            }
            m_items[idx1] = it2;
            m_items[idx2] = it1;
            _setItemLocation(it1, idx2);
            _setItemLocation(it2, idx1);
        }

        /// <summary>
        /// 获取指定下标处的元素
        /// </summary>
        public WListItem getItemAt(int idx)
        {
            return m_items[idx];
        }

        /// <summary>
        /// For each index from i to the end, stores the index on the item, adds it as a child again
        /// at that index and recomputes its position.
        /// </summary>
        private void _rearrangeItemsFrom(int i)
        {
            int num = numItems;
            for (; i < num; ++i)
            {
                _setItemLocation(m_items[i], i);
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public void sortItems(Comparison<WListItem> method)
        {
            // List.Sort is not stable, so items that compare equal may swap order.
            m_items.Sort(method);
            _rearrangeItemsFrom(0);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void rearrageItemsFrom(int index)
        {
            _rearrangeItemsFrom(index);
        }

        /// <summary>
        /// Besides disposing the items, stops any batch reveal in progress and releases a screen
        /// lock if one is held, so the next data source starts from index 0.
        /// </summary>
        protected override void _clearAllItems()
        {
            base._clearAllItems();
            EnterFrame.Instance.remove(_showItems);
            m_nLastShow = 0;
            if (m_bLockingScreen)
            {
                LockLayer.Instance.unlockScreen(LockLayer.LockType.DISPLAY, "list_" + this.name);
            }
        }

        public override void dispose()
        {
            // The hidden template is disposed before base.dispose, which clears the clones through
            // the overridden _clearAllItems.
            m_itTemplate.dispose();
            m_itTemplate = null;
            base.dispose();
        }

    }
}
