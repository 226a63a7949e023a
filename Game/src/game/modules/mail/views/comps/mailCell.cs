/*
 * Fills one mail row and routes its button click. _updateUI writes the sender, body and time,
 * builds coloured attachment text, and renames mButton to "shanchu" or "lingqujiangli".
 * onTargetClick switches on that name, so the name chosen in _updateUI decides the request a click
 * sends.
 */
using game.common.utils;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mail.model;
using game.service;
using game.service.data;
using System.Collections.Generic;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.mail.views.comps
{
    public class mailCell : WListItem
    {
        public UILabel mTitleDes;
        public UILabel mContentDes;
        public UILabel mTimeDes;
        public UISprite mButton;
        public UILabel txtDes;
        public UILabel buttonLabel;
        public mailCell()
        {
        }

        /// <summary>
        /// A cell can be reused for another mail, so every branch resets mContentDes and mButton.
        /// </summary>
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            if (objParam is StructMail)
            {
                StructMail mailVo = objParam as StructMail;
                mTitleDes.text = mailVo.Sender;
                txtDes.text = mailVo.Content;
                mTimeDes.text = mailVo.MailTime;

                StructMailContain mailContain = mailVo.MailContain;
                // When mailContain is not null, MailItems is read without a null check, so it must
                // always be a list.
                if (mailContain != null)
                {
                    string itemContain = string.Empty;
                    // Each currency goes in only when positive, followed by two spaces. A newline
                    // always separates currencies from items, even when there are no currencies.
                    if (mailContain.Coin > 0)
                    {
                        itemContain += WLanguage.getText("银币：{0}", mailContain.Coin + "  ");
                    }
                    if (mailContain.Gold > 0)
                    {
                        itemContain += WLanguage.getText("元宝：{0}", mailContain.Gold + "  ");
                    }
                    if (mailContain.AthleticPoint > 0)
                    {
                        itemContain += WLanguage.getText("竞技点：{0}", mailContain.AthleticPoint + "  ");
                    }
                    itemContain += "\n";
                    if (mailContain.MailItems.Count > 0)
                    {
                        CEquipmentDBModel equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
                        // Each item's name comes from its equipment config entry, looked up by
                        // template id. The name and count are then coloured by the item's quality.
                        foreach (var item in mailContain.MailItems)
                        {
                            CEquipmentVO equipVo = equipDB.getCEquipmentVO(item.ItemTempletId);
                            itemContain += Utils.getRichColorTextByQuality(equipVo.name + ":" + item.Counts, item.Quailty);
                        }
                    }
                    if (mailContain.Coin > 0 || mailContain.Gold > 0 || mailContain.AthleticPoint > 0 || mailContain.MailItems.Count > 0)
                    {
                        // The whole attachment text is wrapped in a colour tag pair.
                        mContentDes.text = "[00baff]" + itemContain + "[-]";

                    }
                    else
                    {
                        mContentDes.text = null;
                    }
                }
                else
                {
                    mContentDes.text = null;
                }
                // Any mail with no positive currency and no items gets only the "shanchu" action,
                // and its label is centred.
                if (mailContain == null || (mailContain.Coin <= 0 && mailContain.Gold <= 0 && mailContain.AthleticPoint <= 0 && mailContain.MailItems.Count <= 0))
                {
                    this.mContentDes.text = null;
                    mButton.name = "shanchu";
                    this.buttonLabel.text = WLanguage.getText("删  除");
                    this.buttonLabel.transform.localPosition = new UnityEngine.Vector3();
                   
                }
                else
                {
                    // Only IsRead values 1 and 0 are handled. Any other value keeps the button
                    // name and label left from the cell's previous mail.
                    if (mailVo.IsRead == 1)
                    {
                        mButton.name = "shanchu";
                        this.buttonLabel.text = WLanguage.getText("删  除");
                    }
                    else if (mailVo.IsRead == 0)
                    {
                        mButton.name = "lingqujiangli";
                        this.buttonLabel.text = WLanguage.getText("领取奖励");
                    }
                    
                }
      
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // data is the StructMail bound in _updateUI, so the handlers below act on that mail's
            // Id.
            StructMail mailData = data as StructMail;
            MailModel mailModel = mvcCharge.fetchModel<MailModel>();
            switch (objTarget.name)
            {
                case "shanchu":
                    // The delete request takes a list of ids, so a single id is wrapped in one.
                    List<int> mailArray = new List<int>();
                    mailArray.Add(mailData.Id);
                    mailModel.request_MsgDeleteMailData(mailArray);
                    break;
                case "lingqujiangli":
                    BagModel bagModel = mvcCharge.fetchModel<BagModel>();
                    StructMailContain mcList = mailData.MailContain;
                    int equipCounts = 0;
                    CEquipmentDBModel cDB = mvcCharge.fetchModel<CEquipmentDBModel>();
                    // Only items whose config type is 1 are counted. With two such items of counts
                    // 2 and 3, equipCounts is 5 and checkBagFull receives 4.
                    foreach (var item in mcList.MailItems)
                    {
                        CEquipmentVO equipVo = cDB.getCEquipmentVO(item.ItemTempletId);
                        if (equipVo.type == 1)
                        {
                            equipCounts += item.Counts;
                        }
                    }
                    // If there are no type-1 items, the bag is not checked at all and the claim
                    // request is sent at once.
                    if (equipCounts > 0 && bagModel.checkBagFull(equipCounts - 1))
                    {
                        string alert = WLanguage.getText("你的背包空间不足，可先熔铸装备，再尝试领取！");
                        // On a full bag only the popup is shown, and no request is sent.
                        PopUpTextManager.getInstance().add(alert);
                    }
                    else
                    {
                        mailModel.request_MsgGetMailData(mailData.Id);
                    }
                    break;
                default: break;

            }
        }
    }
}
