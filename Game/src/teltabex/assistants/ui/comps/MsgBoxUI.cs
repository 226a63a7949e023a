/*
 * A message box that shows either a single OK button or a Yes/No pair, filling the title and
 * content labels it finds by child name. show wires the button click handlers and stores a
 * callback with its parameter. A click passes a code to the callback (1 for No, 2 for Yes, 4 for
 * OK) together with the stored parameter, then disposes the box. Subclasses can override
 * _addToDisplay to place the box somewhere other than MsgBoxLayer.
 */
using System;
using UnityEngine;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace teltabex.assistants.ui.comps
{
    public class MsgBoxUI : WIndependentContainer
    {
        protected MsgBox.MsgBoxDelegate m_funCallBack;
        protected object m_objParams;
        private bool m_bShow;

        public UILabel txtOK;
        public UILabel txtYes;
        public UILabel txtNo;

        public void show(bool bAlert, string strTitle, string strContent, MsgBox.MsgBoxDelegate funCallBack, object objParam)
        {
            // m_bShow is set at the end of show and is never reset, so each instance can be shown
            // only once.
            if (m_bShow)
            {
                throw new Exception("MsgBoxUI已经显示了，请勿重复调用show");
            }
            // The title and content labels are optional. The three buttons are required, since
            // their visibility is set without a null check.
            GameObject txtTitle = getChildObjectByName("txtTitle");
            if (txtTitle != null)
            {
                txtTitle.GetComponent<UILabel>().text = strTitle;
            }
            GameObject txtContent = getChildObjectByName("txtContent");
            if (txtContent != null)
            {
                txtContent.GetComponent<UILabel>().text = strContent;
            }
            DisplayObject bnOK = getChildByName("bnOK");
            DisplayObject bnYes = getChildByName("bnYes");
            DisplayObject bnNo = getChildByName("bnNo");
            bnOK.visible = bAlert;
            bnYes.visible = !bAlert;
            bnNo.visible = !bAlert;

            _addToDisplay();

            addClickListener(bnOK.gameObject, _onOKClick);
            addClickListener(bnYes.gameObject, _onYesClick);
            addClickListener(bnNo.gameObject, _onNoClick);
            // The callback and parameter are stored after the listeners are registered. dispose
            // clears both once a click has been reported.
            m_funCallBack = funCallBack;
            m_objParams = objParam;
            m_bShow = true;
        }

        protected virtual void _addToDisplay()
        {
            MsgBoxLayer.Instance.add(this);
        }

        private void _onNoClick(GameObject go)
        {
            if (m_funCallBack != null)
            {
                m_funCallBack(1, m_objParams);
            }
            dispose();
        }

        private void _onYesClick(GameObject go)
        {
            if (m_funCallBack != null)
            {
                m_funCallBack(2, m_objParams);
            }
            dispose();
        }

        private void _onOKClick(GameObject go)
        {
            if (m_funCallBack != null)
            {
                m_funCallBack(4, m_objParams);
            }
            dispose();
        }

        /// <summary>
        /// The label setters write to public fields assigned on the component, not to children
        /// looked up by name, so those fields must be set before any of the setters is called.
        /// </summary>
        public void setOKLabel(string lb)
        {
            txtOK.text = lb;
        }

        public void setNoLabel(string lb)
        {
            txtNo.text = lb;
        }

        public void setYesLabel(string lb)
        {
            txtYes.text = lb;
        }

        /// <summary>
        /// Clears the callback and parameter before the base dispose, so the box no longer holds
        /// the caller's delegate or data.
        /// </summary>
        public override void dispose()
        {
            m_funCallBack = null;
            m_objParams = null;
            base.dispose();
        }
    }
}
