/*
 * Handles the guild main panel's buttons by name. The sign-in button calls the model's
 * requestSignIn, the skill button only pops a text, and each of the other buttons opens its window
 * through OpenWindowCommand.
 */
using teltabex;
using teltabex.mvc;
using teltabex.display;

using game.service.data;
using game.modules.sociaty.model;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.assistants;
using teltabex.vo;
using teltabex.assistant.manager;


using game.modules.sociaty.views;
using teltabex.assistants.ui.comps;



namespace game.modules.sociaty.views.comps
{
    public class SociatyMainFunctions : WComponent
    {
        /// <summary>
        /// The model is fetched from mvcCharge on each access rather than being cached.
        /// </summary>
        public SociatyModel sociatyModel
        {
            get { return mvcCharge.fetchModel<SociatyModel>(); }
        }
        
        public override void onTargetClick (DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);

            switch (objTarget.name)
            {
                case "bnSignIn":
                    sociatyModel.requestSignIn();
                    break;
                case "bnPart":
                    sendCommand<OpenWindowCommand>(new WindowVO("SociatyFeastWindow"));
                    break;
                case "bnShop":
                    sendCommand<OpenWindowCommand>(new WindowVO("StoreWindow", 5));
                    break;
                case "bnSkill":
                    PopUpTextManager.getInstance().add(WLanguage.getText("功能暂未开放"));
                    break;
                case "bnMembers":
                    sendCommand<OpenWindowCommand>(new WindowVO("SocietyMemberWindow"));
                    break;
                case "bnRank":
                    sendCommand<OpenWindowCommand>(new WindowVO("SociatyListView"));
                    break;
                case "bnRequestList":
                    sendCommand<OpenWindowCommand>(new WindowVO("SociatyRequestListWindow"));
                    break;
            }
        }
    }
}
