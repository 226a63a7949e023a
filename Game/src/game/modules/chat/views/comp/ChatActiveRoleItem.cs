/*
 * List row for one active chat speaker. It shows the speaker's name and class portrait, and
 * clicking its ui child opens that character's ArenaRoleWindow.
 */
using teltabex.assistants.ui.comps;
using game.modules.chat.models;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;

namespace game.modules.chat.views.comp
{
    public class ChatActiveRoleItem : WListItem
    {
        /// <summary>
        /// Set in _updateUI and read by the click handler, so the CharacterId opened is the one
        /// last bound.
        /// </summary>
        private ChatMessageVO info;
        protected override void Start()
        {
            base.Start();
            addClickListener(getChildObjectByName("ui"), _onClick);
        }

        private void _onClick(UnityEngine.GameObject go)
        {
            sendCommand<OpenWindowCommand>(new WindowVO("ArenaRoleWindow",info.CharacterId));
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            if (objParam == null)
            {
                visible = false;
            }
            else
            {
                visible = true;
                getChildByName("ui").visible = true;
                info = objParam as ChatMessageVO;
                // CharacterId 0 marks an empty slot. It returns before the name and icon are
                // written, leaving whatever they showed before.
                if (info.CharacterId == 0)
                {
                    // 空玩家
                    return;
                }
                UILabel txtName = getChildComponentByName<UILabel>("ui/txtName");
                txtName.text = info.NickName;
                UISprite sprIcon = this.getChildComponentByName<UISprite>("ui/icon");
                sprIcon.spriteName = get_mRoleIcon(info.Profession, info.Sex);
            }
        }

        private string get_mRoleIcon(int mProfession, int mSex)
        {
            string rIcon = string.Empty;
            // Professions 1, 2 and 3 each pick a prefix, and any other value falls back to the
            // first one. Sex 2 appends nvs and every other value appends nans. Example: profession
            // 3 with sex 2 gives fashi_nvs, while profession 9 with sex 0 gives zhanshi_nans.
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
                    rIcon = "zhanshi_";
                    break;
            }

            switch (mSex)
            {
                case 1:
                    rIcon += "nans";
                    break;
                case 2:
                    rIcon += "nvs";
                    break;
                default:
                    rIcon += "nans";
                    break;
            }
            return rIcon;
        }
    }
}
