/*
 * A dynamic list that shows one page of a larger source at a time. Any data source is stored as an
 * Array, and the page count is derived from itemsPerPage. Each refresh copies the current page's
 * slice into the base list, which rebuilds its items. Page buttons are recognised by name in
 * onTargetClick and step pageIndex, whose setter clamps, refreshes and reports the page through
 * onPage. An optional label shows the position, by default as page/total.
 */
using System;
using System.Linq;
using UnityEngine;
using teltabex.display;

namespace teltabex.assistants.ui.comps
{
    /// <summary>
    /// 分页列表 ，须自定义预制体实体类
    /// </summary>
    public class WPageList : WDynamicList
    {
        public delegate string GetPageIndexDescriptionDelegate(int index, int totals);

        public delegate void OnPageDelegate(int i);

        public int itemsPerPage = 1;

        public DisplayObject bnPageUp;

        public DisplayObject bnPageDown;

        public UILabel txtPageIndex;
        /// <summary>
        /// 是否当没有过下一页 或者前一页时隐藏底下对应的按钮。
        /// </summary>
        public bool autoHidePageButton;

        public OnPageDelegate onPage;

        public GetPageIndexDescriptionDelegate pageIndexDescriptionFunction;

        private int m_nPageIndex;
        private int m_nTotalPages;
        /// <summary>
        /// The full source; the base list only ever holds the items of the current page.
        /// </summary>
        private Array m_arDataSoruce;

        public WPageList()
            : base()
        {
        }

        public int pageIndex
        {
            get { return m_nPageIndex; }
            // Clamped to 0..m_nTotalPages-1. Setting the current value again still refreshes the
            // list and fires onPage.
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                else if (value >= m_nTotalPages)
                {
                    value = m_nTotalPages - 1;
                }
                m_nPageIndex = value;
                _refreshList();
                if (onPage != null)
                {
                    onPage(m_nPageIndex);
                }
            }
        }

        public int totalPages
        {
            get { return m_nTotalPages; }
        }

        public override void setDataSource(object[] ar)
        {
            m_arDataSoruce = ar;
            _onDataSource();
        }

        public override void setDataSource(Array ar)
        {
            m_arDataSoruce = ar;
            _onDataSource();
        }

        public override void setDataSource(System.Collections.Generic.Dictionary<int, object> ar)
        {
            // LINQ's ToArray on a Dictionary yields KeyValuePair<int, object> elements, so items
            // receive the pairs in enumeration order, not the bare values.
            m_arDataSoruce = ar.ToArray();
            _onDataSource();
        }

        private void _onDataSource()
        {
            if (itemsPerPage < 1)
            {
                itemsPerPage = 1;
            }
            // Example: 23 entries at 10 per page give ceil(2.3) = 3 pages. An empty source still
            // counts as one page.
            m_nTotalPages = (int)Math.Ceiling(m_arDataSoruce.Length / (float)itemsPerPage);
            if (m_nTotalPages == 0)
            {
                m_nTotalPages = 1;
            }
            // If the source shrank below the current page, the setter moves to the last page and
            // refreshes; _refreshList then runs again.
            if (m_nPageIndex >= m_nTotalPages)
            {
                pageIndex = m_nTotalPages - 1;
            }
            _refreshList();        
        }

        private void _refreshList()
        {
            int i1 = m_nPageIndex * itemsPerPage;//起始的索引号
            // Example: page index 2 of 23 entries at 10 per page starts at entry 20 and copies 3
            // entries. An empty source copies none.
            int totals = Math.Min(itemsPerPage, m_arDataSoruce.Length - i1);
            object[] ar = new object[totals];
            Array.Copy(m_arDataSoruce, i1, ar, 0, totals);
            // Calls WDynamicList's object[] overload, which disposes the previous page's items and
            // clones new ones.
            base.setDataSource(ar);
            if (txtPageIndex != null)
            {
                string sText;
                if (pageIndexDescriptionFunction == null)
                {
                    // The default text is one-based: page index 0 of 3 shows 1/3.
                    sText = (m_nPageIndex + 1) + "/" + m_nTotalPages;
                }
                else
                {
                    sText = pageIndexDescriptionFunction.Invoke(m_nPageIndex, m_nTotalPages);
                }
                txtPageIndex.text = sText;
            }
            if (autoHidePageButton)
            {
                if (bnPageUp != null)
                {
                    bnPageUp.visible = m_nPageIndex > 0;
                }
                if (bnPageDown != null)
                {
                    bnPageDown.visible = m_nPageIndex < (m_nTotalPages - 1);
                }
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            string itName = objTarget.name;
            // A button matches either by its default name or by the name of the object assigned to
            // the field, so a renamed button still works if it is assigned.
            if (itName == "bnPageUp" || (this.bnPageUp != null && itName == this.bnPageUp.name))
            {
                if (m_nPageIndex > 0)
                {
                    pageIndex--;
                }
            }
            else if (itName == "bnPageDown" || (this.bnPageDown != null && itName == this.bnPageDown.name))
            {
                if (m_nPageIndex < (m_nTotalPages - 1))
                {
                    pageIndex++;
                }
            }
        }
    }
}
