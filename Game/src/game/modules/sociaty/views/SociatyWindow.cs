/*
 * Displays the guild main window from SociatyModel data, swapping between the in-guild and
 * out-of-guild panels and function bars depending on whether the player's GuildId is positive.
 * Awake registers three data bindings on the model ("societyInfo", "notice" and
 * "requestedJoinMySociatyUsers"), then requests the player's society. dispose removes the same
 * three bindings before base disposal. _updateUI redraws the panels, the sign-in state and the
 * job-dependent buttons; _onNoticeTip refreshes the feast and task markers; _TipRequestList
 * toggles the new-request marker. signSuccess lets outside code set the signed-in look directly.
 */
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.components;
using teltabex.display;
using game.common.utils;
using game.service.data;
using game.common;
using game.service;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.sociaty.views.comps;
using teltabex.mvc;
using game.modules.loginModule.commands;
using teltabex.commands;
using game.modules.sociaty.model;
using teltabex.vo;

namespace game.modules.sociaty.views
{
    /// <summary>
    /// 公会主窗口
    /// </summary>
    public class SociatyWindow : WExclusionaryWindow
    {
        /// <summary>
        /// _updateUI always sets the in-guild and out-of-guild pairs to opposite visibility.
        /// </summary>
        public SociatyMainInfo inSociaty;
        public SociatyMainInfoOut outSociaty;
        public SociatyMainFunctions inFunctions;
        public DisplayObject outFunctions;
        public DisplayObject signOKFlag;
        public DisplayObject signTip;
        public WButton signButton;
        public WButton bnModifyName;
        public DisplayObject taskFlag;
        public DisplayObject dinnerFlag;
        //------------------------------------------------------
        private SociatyModel sociatyModel;

        //------------------------------------------------------
        public SociatyWindow()
            : base()
        {
            return;
        }


        protected override void Awake()
        {
            base.Awake();
            //------------------------------------------------------
            sociatyModel = mvcCharge.fetchModel<SociatyModel>();
            // The bindings are registered before requestMySociety, so any update that request
            // triggers reaches these handlers.
            sociatyModel.addDataBinding(_updateUI, "societyInfo");
            sociatyModel.addDataBinding(_onNoticeTip, "notice");
            sociatyModel.addDataBinding(_TipRequestList, "requestedJoinMySociatyUsers");
            sociatyModel.requestMySociety();
            // Sets the markers from the model's current values at once, instead of waiting for a
            // "notice" update.
            dinnerFlag.visible = sociatyModel.hasDinner;
            taskFlag.visible = sociatyModel.hasTask;
        }

        private void _onNoticeTip(object objData)
        {
            dinnerFlag.visible = sociatyModel.hasDinner;
            taskFlag.visible = sociatyModel.hasTask;
        }

        private void _TipRequestList(object objData)
        {
            // Shows the "new" sprite under the request-list button only while at least one join
            // request is listed; zero requests hide it.
            this.getChildComponentByName<UISprite>("inFunctions/bnRequestList/new").gameObject.SetActive(
                sociatyModel.requestedJoinMySociatyUsers.Count > 0 ? true : false);
        }

        //------------------------------------------------------

        private void _updateUI(object objData)
        {
            // A GuildId of 0 or less counts as not being in a guild and takes the else branch.
            if (sociatyModel.societyInfo.GuildId > 0)
            {
                inSociaty.visible = true;
                outSociaty.visible = false;
                inFunctions.visible = true;
                outFunctions.visible = false;
                //------------------------------------------------------
                inSociaty.showInfo(sociatyModel.societyInfo);
                // When GuildSignInFlg is 0, the sign tip shows and the sign button takes clicks.
                // Any other value shows the OK flag instead, which is the same look signSuccess
                // sets.
                bool signed = sociatyModel.societyInfo.GuildSignInFlg == 0;
                signTip.visible = signButton.mouseEnabled = signed;
                signOKFlag.visible = !signed;
                var bn_apply = this.getChildComponentByName<WButton>("inFunctions/bnRequestList");
                // MemberJob 2 shows both the rename and request-list buttons, 1 shows only the
                // request list, and every other value hides both.
                switch (sociatyModel.societyInfo.MemberJob)
                {
                    case 2:
                        bnModifyName.visible = true;
                        bn_apply.visible = true;
                        break;
                    case 1:
                        bnModifyName.visible = false;
                        bn_apply.visible = true;
                        break;
                    default:
                        bnModifyName.visible = false;
                        bn_apply.visible = false;
                        break;
                }
            }
            else
            {
                inSociaty.visible = false;
                outSociaty.visible = true;
                inFunctions.visible = false;
                outFunctions.visible = true;
                // This branch leaves the request-list button alone, because its path puts it under
                // inFunctions, which is hidden here.
                signTip.visible = signButton.mouseEnabled = false;
                signOKFlag.visible = false;
                bnModifyName.visible = false;
            }
            // The task marker is refreshed on both branches, but dinnerFlag is only set in Awake
            // and _onNoticeTip.
            taskFlag.visible = sociatyModel.hasTask;
            return;
        }

        //------------------------------------------------------
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Click targets are matched by object name, so renaming bnHelp or bnModifyName in the
            // layout stops these cases from matching.
            switch (objTarget.name)
            {
                case "bnHelp":
                    this.sendCommand<ShowHelpWindowCommand>(10013);//血盟帮助
                    break;
                case "bnModifyName":
                    this.sendCommand<OpenWindowCommand>(new WindowVO("ModifyNameWindow", 2));
                    break;
                default:
                    break;
            }
            return;
        }

        /// <summary>
        /// Sets the same state _updateUI shows for a non-zero GuildSignInFlg, without waiting for a
        /// model update.
        /// </summary>
        public void signSuccess()
        {
            signTip.visible = false;
            signButton.mouseEnabled = false;
            signOKFlag.visible = true;
        }

        //------------------------------------------------------
        public override void dispose()
        {
            // Removes the same handler and key pairs that Awake added.
            sociatyModel.removeDataBinding(_TipRequestList, "requestedJoinMySociatyUsers");
            sociatyModel.removeDataBinding(_updateUI, "societyInfo");
            sociatyModel.removeDataBinding(_onNoticeTip, "notice");
            base.dispose();
        }

        //------------------------------------------------------
    }
}
