/*
 * Shows the details of the guild the player belongs to and keeps its contribution labels up to
 * date. showInfo fills every label from a MsgGetGuildInfoResult and keeps that result for the
 * notice window. Between calls, a data binding on the model's "ContributionValue" is registered in
 * Awake and pushes new values into _onContribute; dispose removes the same binding. Button clicks
 * open the week-task window or the city-attack window, chosen by the clicked object's name.
 */
using UnityEngine;
using teltabex.components;
using teltabex.commands;
using teltabex.vo;
using teltabex.mvc;
using teltabex.display;
using game.service.data;
using game.modules.sociaty.model;
using game.common;
namespace game.modules.sociaty.views.comps
{
    public class SociatyMainInfo : WComponent
    {
        public DisplayObject socFightTip;
        public UILabel txtNotice;
        public UILabel txtLevel;
        public UILabel txtPower;
        public UILabel txtMembers;
        public UILabel txtName;
        public UILabel txtExp;
        public UILabel txtId;
        public UILabel txtContributeTotal;
        public UILabel txtContributeRemain;
        SociatyModel scModel;
        protected override void Awake()
        {
            base.Awake();
            // The model is fetched once here and reused by the binding callback and by showInfo,
            // so Awake must have run before showInfo reads sociatyFightStart.
            scModel = mvcCharge.fetchModel<SociatyModel>();
            scModel.addDataBinding(new WModel.BindingDataDelegate(_onContribute), "ContributionValue");
        }
        /// <summary>
        /// The last result passed to showInfo, handed unchanged to the notice window when the
        /// notice label is clicked.
        /// </summary>
        MsgGetGuildInfoResult mdata;
        void _ClickNotice(GameObject obj)
        {
            sendCommand<OpenWindowCommand>(new WindowVO("SociatyNoticeWindow", mdata));
        }
        public void showInfo(MsgGetGuildInfoResult info)
        {
            mdata = info;
            // The notice label becomes clickable only when MemberJob is 2; for any other value no
            // listener is added here.
            if (info.MemberJob == 2)
            {
                addClickListener(txtNotice.gameObject, _ClickNotice);
            }
            txtNotice.text = info.GuildNotice;
            // Appending "" turns each number into its string form for the label.
            txtId.text = info.GuildId + "";
            txtLevel.text = info.GuildLevel + "";
            txtMembers.text = info.MemberCounts + "/" + info.MemberCountsMax;
            txtPower.text = info.GuildFightPower + "";
            txtName.text = info.GuildName + "";
            txtExp.text = info.GuildExp + "/" + info.GuildExpMax;
            txtContributeTotal.text = info.GuildContributeTotal + "";
            txtContributeRemain.text = info.GuildContribute + "";
            // The tip shows the model flag as it is when showInfo runs; later changes to the flag
            // do not update it.
            if (scModel.sociatyFightStart)
            {
                socFightTip.visible = true;
            }
            else
            {
                socFightTip.visible = false;
            }
        }
        void _onContribute(object data)
        {
            // data is the new ContributionValue pushed by the binding, while the total is read
            // from the model at the same moment.
            txtContributeRemain.text = data + "";
            txtContributeTotal.text = scModel.ContributionTotal + "";
        }
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnWeekTasks":
                    sendCommand<OpenWindowCommand>(new WindowVO("SociatyWeekTaskWindow", null));
                    break;
                case "bnAttackCity":
                    sendCommand<OpenWindowCommand>(new WindowVO("SociatyFightWindow", null));
                    break;
            }
        }
        public override void dispose()
        {
            base.dispose();
            scModel.removeDataBinding(new WModel.BindingDataDelegate(_onContribute), "ContributionValue");
        }
    }
}
