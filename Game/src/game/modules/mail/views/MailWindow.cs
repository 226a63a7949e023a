/*
 * Shows the mail list in a dynamic list bound to the mail model. Awake wires the model binding and
 * the item-placement callback. show either asks the server for fresh mail or redraws from the
 * cached list. Cells are stacked by their real sprite heights, and the whole list is re-laid out
 * once every cell exists.
 */
using game.modules.mail.model;
using game.service.data;
using System.Collections.Generic;
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mail.views
{
    public class MailWindow : WWindow
    {
        private MailModel mMailModel; 
        public WDynamicList mWDynamicList;

        public MailWindow()
        {

        }

        protected override void Awake()
        {
            base.Awake();
            // The model must be fetched before the binding on the next lines, which calls into it.
            mMailModel = mvcCharge.fetchModel<MailModel>();
            mWDynamicList.setArrangeMethod(new WDynamicList.ItemArrangeDelegate(_getItemPos));
            // Refresh runs whenever the model reports a change to "mMailList"; dispose removes
            // this same pairing.
            mMailModel.addDataBinding(Refresh, "mMailList");
            mWDynamicList.onAllItemsShow = _onAllMailsCreated;
        }

        public override void show(object param = null)
        {
            base.show(param);
            // With new mail flagged, nothing is drawn here; the list updates later through the
            // mMailList binding.
            if(mMailModel.newMailFlag)
            {
                mMailModel.request_MsgGetMailInfoData();
            }
            else
            {
                Refresh(mMailModel.mMailList);
            }
        }

        private void _onAllMailsCreated()
        {
            mWDynamicList.rearrageItemsFrom(0);
        }

        /// <summary>
        /// Places item i directly under item i-1, 10 units apart: if item 0 sits at y=0 with a
        /// 120-high sprite, item 1 goes to y=-130.
        /// </summary>
        private Vector2 _getItemPos(int i)
        {
            if (i == 0)
            {
                return new Vector2(mWDynamicList.itemOffsetX, mWDynamicList.itemOffsetY);
            }
            else
            {
                // This needs the previous cell to exist already, so the full re-layout runs from
                // _onAllMailsCreated.
                WListItem lastItem = mWDynamicList.getItemAt(i - 1);
                UISprite itemSprite = lastItem.GetComponent<UISprite>();
                return new Vector2(mWDynamicList.itemOffsetX, lastItem.y - itemSprite.height - 10);
            }
        }

        public void Refresh(object param)
        {
            //updateViewAccordingToModelChangeData
            if (param is List<StructMail>)
            {
                List<StructMail> mailList = new List<StructMail>(param as List<StructMail>);
                mWDynamicList.setDataSource(mailList.ToArray());
            }
        }


        #region 按钮响应处理

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "quanbulingqu":
                    break;
                case "quanbushanchu":
                    mMailModel.DeleteAllMail();
                    break;
                default: break;
            }
        }

        #endregion

        public override void dispose()
        {
            base.dispose();
            // Without this, the model would keep calling Refresh on the disposed window.
            mMailModel.removeDataBinding(Refresh, "mMailList");
        }
    }
}
