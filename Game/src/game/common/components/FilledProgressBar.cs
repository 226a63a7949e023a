/*
 * Maps a 0–100 percent onto a sprite's fillAmount between startFill and endFill. It also shows the
 * percent in an optional label.
 */
using System;
using System.Linq;
using teltabex.display;
using UnityEngine;

namespace game.common.components
{
    /// <summary>
    /// 环形呼吸灯效果
    /// </summary>
    public class FilledProgressBar : DisplayObject
    {
        public UILabel txtPrg;
        [Range(0, 1)]
        public float startFill;
        [Range(0, 1)]
        public float endFill = 1f;

        private int m_nPrecent;
        private UISprite m_sprite;

        public int percent
        {
            set
            {
                // Values outside 0–100 are clamped, so 150 is stored as 100.
                this.m_nPrecent = Math.Min(100, Math.Max(0, value));
                if (m_sprite == null)
                {
                    // Looked up again here because the setter can run before Awake has cached the
                    // sprite.
                    m_sprite = GetComponent<UISprite>();
                }
                if (m_sprite != null)
                {
                    // For example, startFill 0.2, endFill 1 and percent 50 give 0.2 + 0.8 × 50 /
                    // 100 = 0.6.
                    m_sprite.fillAmount = this.startFill + (this.endFill - this.startFill) * percent / 100;
                    if (txtPrg!=null)
                    {
                        txtPrg.text = m_nPrecent + "%";
                    }
                }
            }
            get
            {
                return this.m_nPrecent;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            m_sprite = GetComponent<UISprite>();
        }

        public override void dispose()
        {
            base.dispose();
        }
    }
}
