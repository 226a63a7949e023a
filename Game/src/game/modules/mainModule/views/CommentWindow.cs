/*
 * Window that reacts only to a click on the child named "bnOK": it asks MainModel to send the
 * five-star comment, then disposes itself. Other clicks get only the base handling.
 */
using game.modules.mainModule.model;
using UnityEngine;
using teltabex.display;
using teltabex.mvc;
namespace game.modules.mainModule.views
{
    public class CommentWindow : WWindow
    {
        public CommentWindow()
            : base()
        {
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);

            if (objTarget.name == "bnOK")
            {
                mvcCharge.fetchModel<MainModel>().sendFiveStar();
                dispose();
            }
        }
    }
}
