/*
 * Lists players asking to join the guild, read from the model's requestedJoinMySociatyUsers. Start
 * shows the current list at once and binds Refresh, so later changes to that property redraw it.
 * The "quanbujujue" click sends one operate request with -1 and 4; if the list is empty, it only
 * shows a notice.
 */
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using game.modules.sociaty.model;
using teltabex.assistants.ui;
using game.service.data;

namespace game.modules.sociaty.views
{
	public class SociatyRequestListWindow : WWindow {
		public WDynamicList mList;
		private SociatyModel mSociatyModel;
		
		public SociatyRequestListWindow ()
		{
		}
		
		protected override void Start ()
		{
			base.Start ();
			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
			mSociatyModel.addDataBinding(Refresh,"requestedJoinMySociatyUsers");
			mList.setArrangeMethod(-180);
			mList.setDataSource(mSociatyModel.requestedJoinMySociatyUsers.ToArray());
		}
		
		protected override void _addToDisplay ()
		{
			TopLayer.Instance.add(this);
		}
		
		private void Refresh(object objParam)
		{
			mList.setDataSource(mSociatyModel.requestedJoinMySociatyUsers.ToArray());
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
			case "quanbujujue":
				if(mSociatyModel.requestedJoinMySociatyUsers.Count == 0)
				{
					PopUpTextManager.getInstance().add("[00ff00]"+WLanguage.getText("当前无人申请")+"[-]");
					return;
				}
				mSociatyModel.request_MsgOperateJoinGuildData(-1,4);
				break;
			}
		}
		public override void hide ()
		{
			// Asks the model to reload the player's guild before the window hides, so each close
			// issues that request.
			mSociatyModel.requestMySociety();
			base.hide ();
		}
		public override void dispose ()
		{
			mSociatyModel.removeDataBinding(Refresh,"requestedJoinMySociatyUsers");
			base.dispose ();
		}
	}
}
