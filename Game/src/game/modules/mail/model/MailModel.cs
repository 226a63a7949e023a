/*
 * Keeps the player's mail list in step with the server. Request methods send list, open and delete
 * commands with the role id. Result handlers update mMailList and fire its binding. A new-mail
 * push only raises newMailFlag. Lists are ordered unread first, each group newest first by
 * MailTime. Opening a mail pops up a summary of its rewards, then marks it read or removes it, as
 * the server reply says.
 */
using game.common.model;
using game.common.utils;
using game.modules.config.models;
using game.modules.mainModule.model;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using System;
using System.Collections.Generic;
using teltabex.assistants.ui;
using teltabex.mvc;

namespace game.modules.mail.model
{
    public class MailModel : BradaVikModel
    {
        MainModel mMainModel;
        public List<StructMail> mMailList;
        
        /// <summary>
        /// Raised by the new-mail push; the property setter fires the newMailFlag binding.
        /// </summary>
        bool m_newMailFlag = false;

        public MailModel()
            : base()
        {

        }

        public bool newMailFlag
        {
            set
            {
                m_newMailFlag = value;
                updateBinding("newMailFlag");
            }
            get { return m_newMailFlag; }
        }

        protected override void _initModel()
        {
            base._initModel();

            mMainModel = base.mvcCharge.fetchModel<MainModel>();
            // Starts empty so handlers that run before the first list reply have a list to search.
            mMailList = new List<StructMail>();

            addSocketCallBack(SocketCommands.GET_MAILINFO_DATA, _MsgGetMailInfoResult);
            addSocketCallBack(SocketCommands.GET_MAIL_DATA, _MsgGetMailResult);
            addSocketCallBack(SocketCommands.DELETE_MAIL_DATA, _MsgDeleteMailResult);
            addSocketCallBack(SocketCommands.NEW_MAIL_TIP, _onNewMails);
        }

        public void request_MsgGetMailInfoData()
        {
            MsgGetMailInfoData req = new MsgGetMailInfoData();
            req.CharacterId = mMainModel.roleId;
            sendSocket(SocketCommands.GET_MAILINFO_DATA, req);
            // Clears the backing field, not the property, so no newMailFlag binding fires here.
            m_newMailFlag = false;
        }

        private void _MsgGetMailInfoResult(SocketCommandCell cell)
        {
            MsgGetMailInfoResult result = cell.getData<MsgGetMailInfoResult>();

            if (result.Result == "TRUE")
            {
                // GetMailSortList replaces mMailList with a new sorted list built from the
                // server's mails.
                GetMailSortList(result.Mails);
                updateBinding("mMailList");
            }
            else
            {
                // The [FF2F2F]…[-] wrapping is an NGUI colour tag that shows the message in red.
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg) + "[-]");
            }
        }

        public void request_MsgGetMailData(int MailId)
        {
            MsgGetMailData req = new MsgGetMailData();
            req.CharacterId = mMainModel.roleId;
            req.MailId = MailId;
            sendSocket(SocketCommands.GET_MAIL_DATA, req);
        }

        private void _MsgGetMailResult(SocketCommandCell cell)
        {
            MsgGetMailResult result = cell.getData<MsgGetMailResult>();

            if(result.Result == "TRUE")
            {
                // The loop bound comes from a copy, but elements are read from mMailList itself;
                // the break after RemoveAt ends the loop before the shortened list is indexed
                // again.
                List<StructMail> mList = new List<StructMail>(mMailList);
                for (int i = 0; i < mList.Count; i++)
                {
                    if (mMailList[i].Id == result.MailId)
                    {
                        StructMailContain mainContent = mMailList[i].MailContain;
                        if (mainContent != null)
                        {
                            // Builds a reward summary: each non-zero currency is appended with two
                            // trailing spaces, and each attached item is coloured by its quality.
                            string con = WLanguage.getText("获得奖励：") + "\n";
                            if (mainContent.Coin > 0)
                            {
                                con += WLanguage.getText("银币：{0}", mainContent.Coin + "  ");
                            }
                            if (mainContent.Gold > 0)
                            {
                                con += WLanguage.getText("元宝：{0}", mainContent.Gold + "  ");
                            }
                            if (mainContent.AthleticPoint > 0)
                            {
                                con += WLanguage.getText("竞技点：{0}", mainContent.AthleticPoint + "  ");
                            }
                            
                            if (mainContent.MailItems.Count > 0)
                            {
                                // Each attachment's name comes from the equipment config by its
                                // template id.
                                CEquipmentDBModel m_cEquipDB = base.mvcCharge.fetchModel<CEquipmentDBModel>();
                                foreach (StructMailItem mailitem in mainContent.MailItems)
                                {
                                    game.modules.config.models.dbvo.CEquipmentVO csEquipItem = m_cEquipDB.getCEquipmentVO(mailitem.ItemTempletId);
                                    con += game.common.utils.Utils.getRichColorTextByQuality(csEquipItem.name + ":" + mailitem.Counts, mailitem.Quailty);
                                }
                            }
                            // The popup appears only when at least one of these reward kinds is
                            // present.
                            if (mainContent.Coin > 0 || mainContent.Gold > 0 || mainContent.AthleticPoint > 0 || mainContent.MailItems.Count > 0)
                            {
                                PopUpTextManager.getInstance().add(con);
                            }
                        }

                        // IsDelete 0 copies the server's read state onto the mail; any other value
                        // removes the mail from the list.
                        if (result.IsDelete == 0)
                        {
                            mMailList[i].IsRead = result.IsRead; //将邮件置成已读
                        }
                        else
                        {
                            mMailList.RemoveAt(i); //删除邮件
                        }
                        break;
                    }
                }
                // Fires even when no mail matched the returned id.
                updateBinding("mMailList");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + result.ResultMsg + "[-]");
            }
        }


        public void request_MsgDeleteMailData(List<int> MailIdList)
        {
            MsgDeleteMailData req = new MsgDeleteMailData();
            req.CharacterId = mMainModel.roleId;
            // All ids go in one request; the reply lists the ids the server actually deleted.
            req.MailId.AddRange(MailIdList);
            sendSocket(SocketCommands.DELETE_MAIL_DATA, req);
        }

        private void _MsgDeleteMailResult(SocketCommandCell cell)
        {
            MsgDeleteMailResult result = cell.getData<MsgDeleteMailResult>();
            if (result.Result == "TRUE")
            {
                // Iterates a copy so removing from mMailList does not break the enumeration; each
                // returned id removes at most its matching mail.
                List<StructMail> mList = new List<StructMail>(mMailList);
                foreach (StructMail mail in mList)
                {
                    foreach (int mailId in result.MailId)
                    {
                        if (mail.Id == mailId)
                        {
                            mMailList.Remove(mail);
                        }
                    }
                }
                updateBinding("mMailList");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + result.ResultMsg + "[-]");
            }
        }

        private void _onNewMails(SocketReceivedCommandCell cell)
        {
            newMailFlag = true;
        }
        private void _MsgSyncMailResult(SocketCommandCell cell)
        {
            // Adds a pushed mail unless one with the same id is already listed, then re-sorts and
            // fires the binding.
            MsgSyncMailResult result = cell.getData<MsgSyncMailResult>();
            if (result.Result == "TRUE")
            {
                foreach (StructMail mail in mMailList)
                {
                    if (mail.Id == result.Mails.Id)
                    {
                        return;
                    }
                }
                mMailList.Add(result.Mails);

                GetMailSortList(mMailList);
                updateBinding("mMailList");
            }
        }

        /// <summary>
        /// Bulk delete only covers mails with nothing to claim; when none qualify, no request is
        /// sent.
        /// </summary>
        public void DeleteAllMail()
        {
            List<int> MailIdList = new List<int>();
            foreach (StructMail mailVO in mMailList)
            {
                if(_canDel(mailVO.MailContain))
                    MailIdList.Add(mailVO.Id);
            }
            if (MailIdList.Count > 0)
                request_MsgDeleteMailData(MailIdList);
        }

        private bool _canDel(StructMailContain content)
        {
            // Deletable only when all five reward fields are zero or empty; content must be
            // non-null.
            return content.Coin == 0 && content.Gold == 0 && content.AthleticPoint == 0
                && content.GuildContribute == 0 && content.MailItems.Count == 0;
        }

        //对邮件进行排序
        private void GetMailSortList(List<StructMail> mList)
        {
            List<StructMail> mReadList = new List<StructMail>();
            List<StructMail> mNoReadList = new List<StructMail>();

            foreach (StructMail mail in mList)
            {
                // Only IsRead 1 counts as read; any other value sorts with the unread mails.
                if (mail.IsRead == 1 )
                {
                    mReadList.Add(mail);
                }
                else
                {
                    mNoReadList.Add(mail);
                }
            }

            mReadList.Sort(_SortMailList);
            mNoReadList.Sort(_SortMailList);

            mNoReadList.AddRange(mReadList);

            // Assigns a new list, so anything still holding the old list reference will not see
            // the new order.
            mMailList = mNoReadList;
        }


        private int _SortMailList(StructMail MailId0, StructMail MailId1) //排序
        {
            // MailTime strings are parsed with Convert.ToDateTime using the current culture.
            DateTime time1 = Convert.ToDateTime(MailId0.MailTime);
            DateTime time2 = Convert.ToDateTime(MailId1.MailTime);
            // Sorts descending: when the first mail is older it returns 1 and is placed after the
            // second, so newest comes first.
            if (time1 < time2)
            {   
                return 1;

            }
            else if (time1 > time2)
            {
                return -1;
            }
            return 0;
        }

    }
}
