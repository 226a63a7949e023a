/*
 * The display object behind one floating notice. show writes the text, and optionally the colour,
 * to the txtContent label and subscribes to the finish of that child's TweenAlpha. When the fade
 * ends, the notice marks itself finished and disposes. Disposing unregisters it from
 * PopUpTextManager's queue.
 */
using System;

using UnityEngine;
using teltabex.assistants.ui;
using teltabex.display;

namespace teltabex.assistants.ui.comps
{
    /// <summary>
    /// 用于浮动文本提示的UI
    /// </summary>
    public class PopUpTextUI:DisplayObject
    {
        public bool IsFinished;

        public PopUpTextUI()
        {
           
        }

        public void show(String content, Color color)
        {
            UILabel lbContent = this.getChildComponentByName<UILabel>("txtContent");
            lbContent.text = content;
            lbContent.color = color;
            _show();
        }

        public void show(String content)
        {
            UILabel lbContent = this.getChildComponentByName<UILabel>("txtContent");
            lbContent.text = content;
            _show();
        }

        private void _show()
        {
            // txtContent must also carry a TweenAlpha, because its finish is the only thing that
            // triggers _onFinished.
            TweenAlpha alpha = this.getChildComponentByName<TweenAlpha>("txtContent");
            EventDelegate.Add(alpha.onFinished, _onFinished);
        }

        private void _onFinished()
        {
            IsFinished = true;
            this.dispose();
        }

        public override void dispose()
        {
            // Goes through getInstance, so if the manager has been disposed, this call creates a
            // new one.
            PopUpTextManager.getInstance().remove(this);
            base.dispose();
        }

    }
}
