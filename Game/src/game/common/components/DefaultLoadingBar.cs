/*
 * Animates a fake loading bar that refills over and over while rotating through tip texts. Awake
 * hooks _progress into EnterFrame, and dispose unhooks it. On each tick the bar grows by a random
 * step until it reaches full, then resets and shows the next tip. While the object is inactive in
 * the hierarchy, the bar is held at zero.
 */
using System;
using System.Linq;
using UnityEngine;
using teltabex.display;
using teltabex.assistants.manager;

namespace game.common.components
{
    public class DefaultLoadingBar : DisplayObject
    {
        public DisplayObject fillBar;
        public UILabel txtTip;

        private string[] m_arTips = { 
                                        "世界正在创建中",
                                        "冰翎剑姬正在穿丝袜",
                                        "怪物们正在起床",
                                        "蛙王在等待美女之吻",
                                        "猫兵卒还在打扫主城", 
                                        "翅膀正在等待梳理",
                                        "怪物正在打卡进入武神塔", 
                                        "矿工正在睡觉偷懒", 
									    "程序猿还在加班",
									    "熔炉开始点火准备熔铸",
									    "天魁尸王正在清点掉落", 
									    "元神正在整理装备"
                                    };
        private int m_nIndexTip;

        protected override void Awake()
        {
            base.Awake();
            fillBar.scaleX = 0;
            // Starts at zero so the _nextTip call just below shows the first tip and leaves the
            // index at 1.
            m_nIndexTip = 0;
            EnterFrame.Instance.add(_progress);
            _nextTip();
        }

        private void _progress(object objParam)
        {
            if (!gameObject.activeInHierarchy)
            {
                if (fillBar.scaleX != 0)
                {
                    fillBar.scaleX = 0;
                }
                return;
            }
            // Unity's float Range includes both ends. The mean step of about 0.008 fills the bar
            // in roughly 125 ticks.
            float nStep = UnityEngine.Random.Range(0.001f, 0.015f);
            // Capping at exactly 1 lets the equality test below fire once the bar fills.
            float power = Math.Min(1,fillBar.scaleX+nStep);
            fillBar.scaleX = power;
            if (power == 1)
            {
                _nextTip();
            }
        }

        private void _nextTip()
        {
            fillBar.scaleX = 0;
            // The index points at the next tip, so after tip 11 of 12 it is 12 and wraps to 0
            // here.
            if (m_nIndexTip >= m_arTips.Length)
            {
                m_nIndexTip = 0;
            }
            txtTip.text = m_arTips[m_nIndexTip];
            m_nIndexTip++;
        }

        public override void dispose()
        {
            EnterFrame.Instance.remove(_progress);
            base.dispose();
        }

    }
}
