/*
 * Help window that places itself on the top layer. When shown, it fills "txtDesc" with the help
 * entry whose id is passed as param, turning each "%n%" into a blank line, so "A%n%B" becomes A,
 * an empty line, then B.
 */
using System;
using game.common;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.consts;
using UnityEngine;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;
namespace game.modules.mainModule.views
{
    public class HelpWindow : WWindow
    {
        public HelpWindow()
            : base()
        {
        }

        protected override void _addToDisplay()
        {
            TopLayer.Instance.add(this);
        }

        public override void show(object param = null)
        {
            base.show(param);

            // param must be a boxed int; null or any other type makes this cast throw. An unknown
            // id shows an empty label.
            CHelpVO cinfo = mvcCharge.fetchModel<CHelpDBModel>().getCHelpVO((int)param);
            string strDesc;
            if (cinfo == null)
            {
                strDesc = string.Empty;
            }
            else
            {
                strDesc = cinfo.description.Replace("%n%", "\n\n");
            }

			UILabel label = getChildComponentByName<UILabel>("txtDesc");
			label.text = strDesc;
        }
    }
}
