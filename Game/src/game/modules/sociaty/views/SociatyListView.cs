/*
 * Shows the guild ranking: Start binds Refresh to the model's "mGuildRankingList" and requests the
 * ranking data, and dispose removes the binding.
 */
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.ui.comps;
using game.modules.sociaty.model;
using System.Collections.Generic;
using game.service.data;

//血盟列表;

namespace game.modules.sociaty.views
{
	public class SociatyListView : WWindow {
		private SociatyModel mSociatyModel;
		private WDynamicList mWDynamicList;
		
		public SociatyListView ()
		{
		}
		protected override void Start ()
		{
			base.Start ();
			mWDynamicList = getChildComponentByName<WDynamicList>("SociatyList");
			mWDynamicList.setArrangeMethod(-180);
			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
			mSociatyModel.addDataBinding(Refresh,"mGuildRankingList");
			mSociatyModel.request_MsgGetGuildRankingData();
		}

		private void Refresh(object param)
		{
			// Here the payload is the list itself; it is cast with as and copied to an array for
			// the list control.
			List<StructGuildInfo> sociatyList = param as List<StructGuildInfo>;
			mWDynamicList.setDataSource(sociatyList.ToArray());
		}



		
		public override void dispose ()
		{
			base.dispose ();
			mSociatyModel.removeDataBinding(Refresh,"mGuildRankingList");
		}

	}
}
