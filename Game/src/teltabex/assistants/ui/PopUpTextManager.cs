/*
 * Shows short floating text notices in a container on the tip layer, through one shared instance
 * created on first use. add and alert clone a prefab loaded from the UI directory and let the
 * clone's PopUpTextUI fill in its text. The clone is then put at the head of the queue, and every
 * queued entry is tweened into a column. Each entry takes itself out of the queue by calling
 * remove when it disposes. While more than 20 entries are queued, new text is dropped.
 */
using System.Collections.Generic;
using UnityEngine;
using teltabex.assistants.manager;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace teltabex.assistants.ui
{
    /// <summary>
    /// 右上角浮动文本提示的管理器
    /// </summary>
    public class PopUpTextManager
    {

        /// <summary>
        /// 单例对象
        /// </summary>
        private static PopUpTextManager _instance;
        /// <summary>
        /// 浮动文本队列
        /// </summary>
        private List<PopUpTextUI> popQueue;
        /// <summary>
        /// 浮动文本的预制体
        /// </summary>
        public GameObject PopUpTextTemplate;
        /// <summary>
        /// 容器显示对象
        /// </summary>
        private DisplayObject m_cnt;

        /// <summary>
        /// Builds one container for each instance, adds it to TipLayer and gives it a UIPanel. The
        /// prefab path is the MVC UI directory plus "PopUpText". If Resources.Load finds nothing,
        /// the template stays null and both add overloads do nothing.
        /// </summary>
        public PopUpTextManager()
        {
            m_cnt = DisplayObject.Create("PopUpTextView");
            m_cnt.standaloneDepth = 0;
            TipLayer.Instance.add(m_cnt);
            m_cnt.gameObject.AddComponent<UIPanel>();
            string path = "PopUpText";
            path = MVCCharge.Instance.uiDir + path;
            PopUpTextTemplate = (GameObject)Resources.Load(path);
        }

        /// <summary>
        /// 获取单例对象
        /// </summary>
        public static PopUpTextManager getInstance()
        {
            // After dispose resets _instance, the next call builds a new manager with a new
            // container on TipLayer.
            if (_instance == null)
            {
                _instance = new PopUpTextManager();
            }
            return _instance;
        }

        /// <summary>
        /// 获取容器显示对象
        /// </summary>
        public DisplayObject container
        {
            get
            {
                return m_cnt;
            }
        }

        /// <summary>
        /// 添加一个浮动文本
        /// </summary>
        private void _addPopup(PopUpTextUI pop)
        {
            // The queue stays null until the first popup is added, which is why add and remove
            // check it for null.
            if (popQueue == null)
            {
                popQueue = new List<PopUpTextUI>();
            }
            // New entries go to index 0, so the newest popup takes the lowest slot in _layout and
            // older ones move to higher y.
            popQueue.Insert(0, pop);
            container.addChild(pop);
            _layout();
        }

        /// <summary>
        /// 重新排列
        /// </summary>
        private void _layout()
        {
            // Walks backward so that RemoveAt on a dead entry does not shift indices not yet
            // visited. Unity's == also reports destroyed objects as null, so destroyed popups are
            // dropped here too.
            for (int i = popQueue.Count - 1; i > -1; i--)
            {
                PopUpTextUI item = popQueue[i];
                if (item == null)
                {
                    popQueue.RemoveAt(i);
                    continue;
                }
                // A new TweenPosition is added on every layout pass. It starts 50 units above the
                // item's current position and moves to y = i * 40 + 50 over 0.2 s, keeping x.
                // Example: the third entry (i = 2) ends at y = 130.
                TweenPosition pos = item.gameObject.AddComponent<TweenPosition>();
                Vector3 from = item.transform.localPosition;
                from.y += 50;
                pos.from = from;
                pos.duration = 0.2f;
                pos.to = new Vector3(item.x, i * 40 + 50, 0);
            }
        }

        /// <summary>
        /// 用红色字体显示提示文本
        /// </summary>
        public void alert(string content)
        {
            add(content, new Color(1, 0, 0));
        }

        /// <summary>
        /// 用指定的颜色显示提示文本
        /// </summary>
        public void add(string content, Color color)
        {
            // Once the queue holds 21 or more entries, the text is dropped with no notice.
            if (popQueue != null && popQueue.Count > 20)
            {
                return;
            }
            if (PopUpTextTemplate != null)
            {
                // The clone must carry a PopUpTextUI. Its show sets the label and hooks the fade's
                // finish, which later disposes the entry and removes it from the queue.
                GameObject popUp = GameObject.Instantiate(PopUpTextTemplate) as GameObject;
                PopUpTextUI popText = popUp.GetComponent<PopUpTextUI>();
                popText.show(content, color);
                _addPopup(popText);
            }
        }

        /// <summary>
        /// 将文本以默认的颜色显示提示信息
        /// </summary>
        public void add(string content)
        {
            if (popQueue != null && popQueue.Count > 20)
            {
                return;
            }
            if (PopUpTextTemplate != null)
            {
                GameObject popUp = GameObject.Instantiate(PopUpTextTemplate) as GameObject;
                PopUpTextUI popText = popUp.GetComponent<PopUpTextUI>();
                // Same as the coloured overload, except that the label keeps the prefab's colour.
                popText.show(content);
                _addPopup(popText);
            }
        }

        /// <summary>
        /// 移除指定的浮动文本
        /// </summary>
        public void remove(PopUpTextUI item)
        {
            // Called from PopUpTextUI.dispose. It does nothing before the first popup and after
            // dispose.
            if (popQueue != null)
            {
                popQueue.Remove(item);
            }    
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void dispose()
        {
            // Only drops references; the container and the entries still queued are not destroyed
            // here.
            _instance = null;
            popQueue = null;
            PopUpTextTemplate = null;
            m_cnt = null;
        }
    }
}
