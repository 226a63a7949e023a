/*
 * List row for a single chat message. Messages with CharacterId 0 get a notice look with sysIcon,
 * and others get a player look with a VIP tag and class portrait. Clicking the row opens the
 * sender's role window.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.chat.models;
using game.service.data;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using game.common.utils;

namespace game.modules.chat.views.comp
{
    public class ChatMsgItem : WListItem
    {
        public UILabel txtName;
        public UILabel txtTime;
        public UILabel txtContent;
        public UISprite icon;
        public DisplayObject sysIcon;
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            ChatMessageVO vo = (ChatMessageVO)objParam;
            txtContent.text = vo.formatMessage;

            // Shows the second space-separated token of TalkTime, so a TalkTime without a space
            // makes index 1 throw.
            txtTime.text = vo.TalkTime.Split(' ')[1];
            // Messages with CharacterId 0 hide the portrait sprite and show sysIcon instead.
            if(vo.CharacterId == 0) {
                txtName.text = "[ff7529]" + vo.NickName + "[-]";
                icon.gameObject.SetActive(false);
                sysIcon.visible = true;
            } else {
                // The VIP level appears only when positive. The [rrggbb]...[-] pairs are NGUI
                // colour tags.
                if(vo.VipLevel > 0) {
                    txtName.text = "[00ddfc]" + vo.NickName + "[-][ff7529](VIP " + vo.VipLevel + ")[-]";                   
                } else {
                    txtName.text = "[00ddfc]" + vo.NickName + "[-][ff7529]";
                }
                icon.gameObject.SetActive(true);
                sysIcon.visible = false;
                icon.spriteName =  _getRoleIcon(vo.Profession, vo.Sex);
            }
        }

        private string _getRoleIcon(int mProfession, int mSex)
        {
            System.String rIcon = string.Empty;
            // Unlike the active-role row, unknown professions and sexes fall back to system_ and
            // info. Example: profession 2 with sex 1 gives daoshi_nan, and 0 with 0 gives
            // system_info.
            switch (mProfession)
            {
                case 1:
                    rIcon = "zhanshi_";
                    break;
                case 2:
                    rIcon = "daoshi_";
                    break;
                case 3:
                    rIcon = "fashi_";
                    break;
                default:
                    rIcon = "system_";
                    break;
            }
            switch (mSex)
            {
                case 1:
                    rIcon += "nan";
                    break;
                case 2:
                    rIcon += "nv";
                    break;
                default:
                    rIcon += "info";
                    break;
            }
            return rIcon;
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Any click on the row, including one on a notice, opens ArenaRoleWindow with the
            // message's CharacterId.
            var msgVo = (ChatMessageVO)data;
            sendCommand<OpenWindowCommand>(new WindowVO("ArenaRoleWindow", msgVo.CharacterId));
        }
    }
}
