/*
 * Popup on the top layer that lists the recently active chat speakers of one channel, taken from
 * ChatModel's active-role queues.
 */
using game.common;
using game.modules.chat.models;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.mvc;
using teltabex.vo;
using teltabex.display;

namespace game.modules.chat.views
{
    public class ChatActiveRoleWindow : WWindow
    {
        private ChatModel chatModel;
        public WList itemList;

        protected override void Awake()
        {
            base.Awake();
            chatModel = mvcCharge.fetchModel<ChatModel>();
        }

        protected override void _addToDisplay()
        {
            TopLayer.Instance.add(this);
        }

        public override void show(object param = null)
        {
            base.show(param);
            // param must be a boxed int, and ChatWindow passes its chatType. 0 shows world
            // speakers and anything else shows guild speakers, as an array snapshot taken at show
            // time.
            if((int)param == 0) {
                itemList.setDataSource(chatModel.activeRoleWorld.ToArray());
            } else {
                itemList.setDataSource(chatModel.activeRoleSociaty.ToArray());
            }
            
        }
    }
}
