/*
 * Offers the two entry points shown to a player outside a guild: clicking "bnJoinSocity" opens the
 * join window and "bnCreateSocity" opens the create window, neither with data, and other clicked
 * names are ignored.
 */
using UnityEngine;
using teltabex.components;
using teltabex.commands;
using teltabex.vo;
using teltabex.mvc;
using teltabex.display;
namespace game.modules.sociaty.views.comps
{
    public class SociatyMainInfoOut : WComponent
    {
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnJoinSocity":
                    sendCommand<OpenWindowCommand>(new WindowVO("SociatyJoinWindow", null));
                    break;
                case "bnCreateSocity":
                    sendCommand<OpenWindowCommand>(new WindowVO("CreateSociatyWindow", null));
                    break;
            }
        }
    }
}
