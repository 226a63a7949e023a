/*
 * A selectable list entry that carries a data object. Clicking an unselected item selects it. A
 * change of selection toggles an optional child named selectedState and is reported through
 * listeners that the owning list adds. Setting data schedules _updateUI through _callLater;
 * subclasses override _updateUI to draw the data, and forceUpdateUI runs it at once.
 */
using teltabex.display;
using UnityEngine;
using teltabex.mvc;

namespace teltabex.assistants.ui.comps
{
    /// <summary>
    /// 容器元素的可显示对象
    /// </summary>
    public class WListItem : WComponent
    {
        public delegate void OnSelectedDelegate(WListItem it, bool bSelected);

        /// <summary>
        /// 选中事件函数
        /// </summary>
        private OnSelectedDelegate
            m_funSelected;
        private object m_objData = null;
        private bool m_bSelected;
        private int m_nIndexOfList;

        public WListItem()
            : base()
        {
        }

        public int indexOfList
        {
            get
            {
                return m_nIndexOfList;
            }
        }

        public virtual bool selected
        {
            get
            {
                return m_bSelected;
            }
            set
            {
                // Only real changes toggle the child and notify listeners, so setting the current
                // value again does nothing.
                if (m_bSelected != value)
                {
                    m_bSelected = value;
                    DisplayObject dis = getChildByName("selectedState");
                    if (dis != null)
                    {
                        dis.visible = value;
                    }
                    if (m_funSelected != null)
                    {
                        m_funSelected(this, value);
                    }
                }
            }
        }

        public virtual object data
        {
            get
            {
                return m_objData;
            }
            set
            {
                // Compares references: a different object always triggers an update, the same
                // object does not, and null always does, even when the data is already null.
                if (value == null || m_objData != value)
                {
                    m_objData = value;
                    _callLater(_updateUI, value);
                }
            }
        }

        protected override void Awake()
        {
            base.Awake();
            DisplayObject dis = getChildByName("selectedState");
            // Makes the selectedState child match the stored flag when the item wakes.
            if (dis)
            {
                dis.visible = m_bSelected;
            }
            addClickListener(this.gameObject, _onClick);
        }

        protected virtual void _updateUI(object objParam)
        {
        }

        /// <summary>
        /// 强制刷新视图，即使数据有没更新过
        /// </summary>
        public void forceUpdateUI()
        {
            _updateUI(data);           
        }

        private void _onClick(GameObject go)
        {
            // A click never deselects; a selected item stays selected until code or another
            // selection in the list clears it.
            if (!m_bSelected)
            {
                selected = true;
            }
        }

        internal void setIndexOfList(int i)
        {
            // Set by the list whenever the item's position in it changes.
            m_nIndexOfList = i;
        }

        protected internal void addSelectedListener(OnSelectedDelegate fun)
        {
            m_funSelected += fun;
        }

        protected internal void removeSelectedListener(OnSelectedDelegate fun)
        {
            m_funSelected -= fun;
        }

        public override void dispose()
        {
            // Clears every selection listener, not only the owning list's, along with the data.
            removeClickListener(this.gameObject, _onClick);
            m_objData = null;
            m_funSelected = null;
            base.dispose();
        }
    }
}
