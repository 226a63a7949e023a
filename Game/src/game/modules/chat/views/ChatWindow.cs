/*
 * Chat panel that shows one channel at a time and sends typed text through ChatModel. It
 * subscribes to ChatModel's currentMessage binding in Awake and unsubscribes in dispose. Each
 * pushed message refreshes the unread markers but is appended only if it belongs to the open tab,
 * while switching tabs rebuilds the list from the model's queue. Scrolling to the newest line is
 * deferred with _callLater, and exit slides the window down frame by frame before hiding it.
 */
using teltabex.mvc;
using UnityEngine;
using game.modules.chat.models;
using teltabex.assistants.ui;
using game.modules.chat.views.comp;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.assistants.ui.layers;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.manager;
using game.common.utils;

namespace game.modules.chat.views
{
    public class ChatWindow : WWindow
    {
        public UIInput txtInput;
        public UIToggle worldType;
        public DisplayObject newFlagWorld;
        public DisplayObject newFlagSociaty;
        public UIScrollView scrollView;
        public WDynamicList listItems;
        /// <summary>
        /// _showNewFlag and _updateMessage treat 0 as world and any other value as guild.
        /// </summary>
        private int chatType; // 0世界chat聊天 1工会
        private ChatModel chatModel;
        /// <summary>
        /// More rows than this makes _addMessage defer a scroll to the bottom; fewer resets the
        /// scroll position.
        /// </summary>
        private int maxCountsPerScreen = 5;
        /// <summary>
        /// Row spacing for the list, also used to compute the bottom scroll offset.
        /// </summary>
        private int itemHeight = 175;

        protected override void Awake()
        {
            base.Awake();
            chatModel = mvcCharge.fetchModel<ChatModel>();
            chatModel.addDataBinding(_onSyncMessage, "currentMessage");

            listItems.setArrangeMethod(-itemHeight,true);
            listItems.numItemsOnce = 20;
            listItems.onAllItemsShow = _onAllItemsShow;
            // The toggle drives tab changes, with value true selecting the world tab.
            EventDelegate.Add(worldType.onChange, onTypeChange);
        }

        protected override void _addToDisplay()
        {
            TopLayer.Instance.add(this);
        }

        // 切换世界聊天和工会聊天界面
        public void onTypeChange()
        {
            if(worldType.value) {
                chatType = (int)ChatType.WORLD;
            } else {
                chatType = (int)ChatType.SOCIATY;
            }
            _updateMessage();            
            _showNewFlag();
        }

        private void _showNewFlag()
        {
            // Viewing a tab clears that tab's unread flag in the model and shows the other tab's
            // marker from its flag. NewMessageFlag is then fired so other listeners refresh too.
            if(chatType == 0) {
                newFlagWorld.visible = false;
                chatModel.newFlagWorld = false;
                newFlagSociaty.visible = chatModel.newFlagSociaty;
            }
            else {
                newFlagSociaty.visible = false;
                chatModel.newFlagSociaty = false;
                newFlagWorld.visible = chatModel.newFlagWorld;
            }
            chatModel.updateBinding("NewMessageFlag");
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnSend":                    
                    sendMessage();
                    break;
                case "bnExit":
                    _tweenToExit();
                    break;
                case "bnActiveRole":
                    showActiveRoleWindow();
                    break;
            }
        }

        private void _onAllItemsShow()
        {
            // After a full data-source load, more than 6 rows triggers a deferred scroll to the
            // newest line.
            if (listItems.numItems > 6)
            {
                _callLater(_setScrollPosAndToBottom);
            }
        }

        private void showActiveRoleWindow()
        {
            // Passes the current chatType, which ChatActiveRoleWindow casts to int to pick its
            // queue.
            sendCommand<OpenWindowCommand>(new WindowVO("ChatRoleWindow", chatType));
        }

        public void sendMessage()
        {
            // Empty input shows a prompt and sends nothing. The field is cleared right after
            // sending, before any server reply.
            if(txtInput.value == string.Empty) {
                PopUpTextManager.getInstance().add(WLanguage.getText("请输入内容"));
                return;
            }
            chatModel.requestSendMessage(txtInput.value,chatType);

            txtInput.value = string.Empty;
        }

        private void _onSyncMessage(object objData)
        {
            // Flags refresh for every message, even one for the other tab, so the open tab's flag
            // is cleared again at once.
            _showNewFlag();

            if (chatModel.currentMessage.TalkType != chatType)
            {
                return;
            }
            _addMessage(chatModel.currentMessage);
        }

        private void _addMessage(ChatMessageVO chatMessageVO)
        {
            // Drops the first row when already at maxMessages, so the view keeps the same length
            // as the model queue.
            if(listItems.numItems >= chatModel.maxMessages) {
                listItems.removeItemAt(0);
            }
            listItems.addItem(chatMessageVO);
            // Up to 5 rows reset to the top. Beyond that the scroll to the bottom runs in a later
            // deferred call.
            if (listItems.numItems > maxCountsPerScreen)
            {
                _callLater(_setScrollPosAndToBottom);
            }
            else
            {
                listItems.resetScrollPosition();
            }
        }
        
        private void _updateMessage()
        {
            // A null queue leaves lists null, and that null is passed to setDataSource as is.
            ChatMessageVO[] lists = null;
            if (chatType == 0) {                
                if (chatModel.worldMsgList != null)
                {
                    lists = chatModel.worldMsgList.ToArray();
                }                
            } else {
                if (chatModel.sociatyMsgList != null)
                {
                    lists = chatModel.sociatyMsgList.ToArray();
                }                
            }
            listItems.setDataSource(lists);
        }
        private void _setScrollPosAndToBottom(object obj = null)
        {
            // Deferred calls can arrive after dispose, so they return early then.
            if (disposed)
                return;
            if (scrollView != null)
            {               
                scrollView.enabled = true;
                 scrollView.ResetPosition();
                Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(scrollView.gameObject.transform);
                Vector2 vSize = scrollView.panel.GetViewSize();
                // Example: a view 900 high with 8 rows gives 900 - 8*175 - 5 = -505 as the target
                // offset.
                float toY = vSize.y - listItems.numItems * itemHeight - 5;
                Utils.setScrollPanelPositon(scrollView.GetComponent<UIPanel>(), toY,true);
            }
        }

        private void _tweenToExit()
        {
            // Removing first means a second exit click cannot register _doExit twice.
            EnterFrame.Instance.remove(_doExit);
            EnterFrame.Instance.add(_doExit);
        }

        private void _doExit(object objParam)
        {
            // Moves 200 units per frame. Starting from y 0, it passes 1200 on the seventh frame,
            // when the callback removes itself and hides the window.
            y += 200;
            if(y > 1200f) {
                EnterFrame.Instance.remove(_doExit);
                hide();
            }
        }

        public override void dispose()
        {
            // Unregisters the frame callback and the binding so neither can call into the disposed
            // window.
            EnterFrame.Instance.remove(_doExit);
            chatModel.removeDataBinding(_onSyncMessage, "currentMessage");
            chatModel = null;
            base.dispose();
        }
    }
}
