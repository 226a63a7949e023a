/*
 * Holds the client's chat state and exchanges chat messages with the server. _initModel registers
 * three socket handlers and immediately requests the message history. History and live pushes both
 * pass through _checkSpecilChat, are copied into ChatMessageVO and land in bounded queues. Live
 * messages with CharacterId 0 are also kept in a TalkOrder-sorted notice list. Views observe the
 * model through binding names: currentMessage for a new chat line, NewMessageFlag for unread
 * markers and sysNotice for notices. The unread flags are set here and cleared by the chat window.
 */
using game.common.model;
using System.Collections.Generic;
using game.service.data;
using System;
using game.service.socket;
using teltabex.assistants.ui;
using game.modules.config.models;
using UnityEngine;
using game.modules.mainModule.model;
using game.modules.mainModule.consts;
using teltabex.mvc;

namespace game.modules.chat.models
{
    /// <summary>
    /// Flattened copy of one chat line, built from either a live push or a history entry.
    /// formatMessage starts equal to TalkMsg and is the text chat rows display.
    /// </summary>
    public class ChatMessageVO
    {
        public int CharacterId;
        public int Sex;
        public int Profession;
        public int VipLevel;
        public string NickName;
        public string TalkMsg;
        public int Level;
        public string TalkTime;
        public int TalkType;
        public int TalkOrder;
        public string formatMessage;
    }

    public class ChatModel : BradaVikModel
    {        
        /// <summary>
        /// Cap on each live message queue. ChatWindow also uses it to trim its visible list to the
        /// same length.
        /// </summary>
        public int maxMessages = 30;
        /// <summary>
        /// Most recently received message, which bound views read after a currentMessage update.
        /// </summary>
        public ChatMessageVO currentMessage;
        public Queue<ChatMessageVO> worldMsgList;
        public Queue<ChatMessageVO> sociatyMsgList;        
        /// <summary>
        /// Each active-role queue holds at most 9 entries, one per distinct CharacterId, for the
        /// active-players window.
        /// </summary>
        public Queue<ChatMessageVO> activeRoleWorld;
        public Queue<ChatMessageVO> activeRoleSociaty;
        /// <summary>
        /// Kept in descending TalkOrder so index 0 holds the highest order, which is where
        /// dequeueSysNotice takes from.
        /// </summary>
        public List<ChatMessageVO> sysNotice;
        /// <summary>
        /// Cached once in _initModel, so MainModel's roleInfo must already be filled when this
        /// model is initialised.
        /// </summary>
        private int CharacterId;

        public bool newFlagWorld = false;  // 世界新消息提示
        public bool newFlagSociaty = false; // 工会新消息提示

        protected override void _initModel()
        {
            base._initModel();
            CharacterId = base.mvcCharge.fetchModel<MainModel>().roleInfo.CharacterId;
            worldMsgList = new Queue<ChatMessageVO>();
            sociatyMsgList = new Queue<ChatMessageVO>();
            activeRoleWorld = new Queue<ChatMessageVO>();
            activeRoleSociaty = new Queue<ChatMessageVO>();
            sysNotice = new List<ChatMessageVO>();
            // Handlers are registered before the history request below, so its reply has a
            // receiver.
            addSocketCallBack((int)MessageId.MSGSENDTALMSG, _onSendResult);
            addSocketCallBack((int)MessageId.MSGWORLDTALKMSG, _onChatSyncMessage);
            addSocketCallBack((int)MessageId.MSGGETRETALMSG, _onGetOldMessage);
            reqeastOldMessage();
        }
        
        public bool NewMessageFlag
        {
            get
            {
                if (newFlagWorld || newFlagSociaty)
                {
                    return true;
                }
                return false;
            }
        }
        public void requestSendMessage(string msg, int type)
        {            
            // The literal relogin is handled locally: it closes the socket with a message and
            // nothing is sent.
            if (msg == "relogin")
            {
                _socketSevice.close(WLanguage.getText("客户端用指令主动断开"));
                return;
            }

            // Text starting with XL: skips the chat level gate. Everything else is blocked while
            // checkFunctionIsOpen returns a positive required level, which the popup shows.
            if(msg.IndexOf("XL:")!=0 ){
                MainModel mainModel = mvcCharge.fetchModel<MainModel>();
                int lvLimit = mainModel.checkFunctionIsOpen(FunctionType.CHAT);
                if (lvLimit > 0)
                {
                    PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("聊天开放等级：{0}级", lvLimit) + "[-]");
                    return;
                }
            }

            MsgSendTalMsgData sendTalMsgData = new MsgSendTalMsgData();
            sendTalMsgData.CharacterId = CharacterId;
            sendTalMsgData.TalkType = type;
            sendTalMsgData.TalkMsg = msg;
            
            // Nothing is added to the local queues here, and the reply is only inspected for
            // failure in _onSendResult.
            sendSocket((int)MessageId.MSGSENDTALMSG, sendTalMsgData);
        }

        private void _onSendResult(SocketReceivedCommandCell cell)
        {
            MsgSendTalMsgResult result = cell.getData<MsgSendTalMsgResult>();
            // Result is compared as the string FALSE. On failure, ResultMsg is used as a language
            // key for the red popup.
            if(result.Result == "FALSE") {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(result.ResultMsg) + "[-]");
            }
        }

        // 请求旧聊天列表数据
        private void reqeastOldMessage()
        {
            MsgGetReTalMsgData reTalMsgData = new MsgGetReTalMsgData();
            reTalMsgData.CharacterId = CharacterId;
            sendSocket((int)MessageId.MSGGETRETALMSG, reTalMsgData);
        }

        private void _onGetOldMessage(SocketReceivedCommandCell cell)
        {
            MsgGetReTalMsgResult result = cell.getData<MsgGetReTalMsgResult>();            
            // Every non-special history entry is appended to worldMsgList and its sender offered
            // to activeRoleWorld, whatever its TalkType.
            foreach(var s in result.TalkMsgs) {
                // bAuto is false here, so a special command found in history is only filtered out
                // and never disconnects the client.
                bool isSpecial = _checkSpecilChat(s.TalkMsg, false);
                if (isSpecial)
                {
                    continue;
                }
                currentMessage = _createMsgVO(s);
                worldMsgList.Enqueue(currentMessage);
                _addActiveRole(currentMessage);
            }
            // One binding pass fires after the whole batch, with currentMessage pointing at the
            // last kept entry.
            if(worldMsgList.Count > 0) {
                newFlagWorld = true;
                updateBinding("currentMessage");
                updateBinding("NewMessageFlag");
            }            
        }

        private void _addActiveRole(ChatMessageVO msgvo)
        {
            // A linear scan keeps one entry per CharacterId. A repeat speaker keeps its earlier
            // position instead of moving to the back.
            foreach(var m in activeRoleWorld) {
                if(msgvo.CharacterId == m.CharacterId) {
                    return;
                }
            }
            activeRoleWorld.Enqueue(msgvo);
            // Evicts the oldest speaker once a tenth distinct one arrives, so at most 9 remain.
            if(activeRoleWorld.Count > 9) {
                activeRoleWorld.Dequeue();
            }
        }

        private void _onChatSyncMessage(SocketReceivedCommandCell cell)
        {
            MsgWorldTalkMsgResult message = cell.getData<MsgWorldTalkMsgResult>();
            var cm = mvcCharge.fetchModel<ConfigModel>();
            // A special message actually closes the connection and quits only when the config
            // enables super commands.
            bool useSuper = cm.getUseSuperCmd();

            bool isSpecial = _checkSpecilChat(message.TalkMsg, useSuper);
            if (isSpecial)
            {
                return;
            }

            currentMessage = _createMsgVO(message);
            Queue<ChatMessageVO> msgList;
            Queue<ChatMessageVO> rolelist;
            // TalkType 0 goes to the world queues, and every other value goes to the guild queues.
            if (currentMessage.TalkType == 0) {
                msgList = worldMsgList;
                rolelist = activeRoleWorld;
            } else {
                msgList = sociatyMsgList;
                rolelist = activeRoleSociaty;
            }

            msgList.Enqueue(currentMessage);
            // Example: with maxMessages 30, the 31st enqueue drops the oldest message, leaving 30.
            if (msgList.Count > maxMessages)
            {
                msgList.Dequeue();
            }
            // Messages with CharacterId 0 are notices. They stay in the chat queue above, but they
            // raise no unread flag, fire no currentMessage binding and are never added as active
            // roles.
            if(currentMessage.CharacterId == 0) {
                // 系统公告
                int index = sysNotice.Count - 1;
                bool added = false;
                // Scans from the end for the last notice whose TalkOrder is not below the new one,
                // and inserts after it. Example: orders [5, 3] plus 4 gives [5, 4, 3], while 6
                // finds no match and goes to index 0.
                for (; index >= 0; index--)
                {
                    if(currentMessage.TalkOrder <= sysNotice[index].TalkOrder) {
                        sysNotice.Insert(index + 1,currentMessage);
                        added = true;
                        break;
                    }
                }
                if(added == false)
                    sysNotice.Insert(0, currentMessage);
                updateBinding("sysNotice");
                return;
            }
            if(currentMessage.TalkType == 0) {
                newFlagWorld = true;
            } else {
                newFlagSociaty = true;
            }
            // Bindings fire before the active-role update, so listeners see the message even when
            // its sender is already listed.
            updateBinding("currentMessage");
            updateBinding("NewMessageFlag");
            foreach (var m in rolelist)
            {
                if (currentMessage.CharacterId == m.CharacterId)
                {
                    return;
                }
            }
            rolelist.Enqueue(currentMessage);
            if (rolelist.Count > 9)
            {
                rolelist.Dequeue();
            }
        }

        private bool _checkSpecilChat(string strContent, bool bAuto)
        {
            if (strContent == "cmd@k-m-all#") // 系统提示服务器维护，需要踢所有玩家下线
            {
                // With bAuto set, the client disconnects and quits, and any exception from either
                // call is swallowed. In both branches the message counts as special, so callers
                // drop it.
                if(bAuto) {
                    try
                    {
                        _socketSevice.close(WLanguage.getText("网络连接超时"));
                        Application.Quit();
                    }
                    catch (System.Exception) {

                    }
                }
                 
                return true;
            }
            return false;
        }
        

        /// <summary>
        /// The two overloads map identical fields from the live and history message types, so a
        /// field added to ChatMessageVO must be set in both.
        /// </summary>
        private ChatMessageVO _createMsgVO(MsgWorldTalkMsgResult message)
        {
            ChatMessageVO vo = new ChatMessageVO()
            {
                CharacterId = message.CharacterId,
                NickName = message.NickName,
                Profession = message.Profession,
                Sex = message.Sex,
                TalkMsg = message.TalkMsg,
                TalkOrder = message.TalkOrder,
                TalkTime = message.TalkTime,
                TalkType = message.TalkType,
                VipLevel = message.VipLevel,
                Level = message.Level,
                formatMessage = message.TalkMsg
            };
            return vo;
        }

        private ChatMessageVO _createMsgVO(MsgGetReTalMsgResult.StructMassage message)
        {
            ChatMessageVO vo = new ChatMessageVO()
            {
                CharacterId = message.CharacterId,
                NickName = message.NickName,
                Profession = message.Profession,
                Sex = message.Sex,
                TalkMsg = message.TalkMsg,
                TalkOrder = message.TalkOrder,
                TalkTime = message.TalkTime,
                TalkType = message.TalkType,
                VipLevel = message.VipLevel,
                Level = message.Level,
                formatMessage = message.TalkMsg
            };
            return vo;
        }

        public ChatMessageVO dequeueSysNotice()
        {
            // Throws ArgumentOutOfRangeException when sysNotice is empty, so callers must check
            // Count first. Otherwise it returns and removes the notice with the highest TalkOrder.
            var first = sysNotice[0];
            sysNotice.RemoveAt(0);
            return first;
        }
    }
}
