/*
 * Edits a guild's intro and notice. Start fills the two inputs from the MsgGetGuildInfoResult
 * passed as show data, so the window must be opened with that object. A click on "baocun" sends
 * both texts to the model and hides the window.
 */
using teltabex.mvc;
using teltabex.display;
using UnityEngine;
using game.modules.sociaty.model;
using game.service.data;

//血盟编辑

namespace game.modules.sociaty.views
{
	public class SociatyNoticeWindow : WWindow
	{
		private UIInput mjianjie;
		private UIInput mgonggao;
		private SociatyModel mSociatyModel;
		
		public SociatyNoticeWindow ()
		{
		}
		
		protected override void Start ()
		{
			base.Start ();
			mjianjie = getChildComponentByName<UIInput>("jianjie");
			mgonggao = getChildComponentByName<UIInput>("gonggao");
			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
			
			mjianjie.value = ((MsgGetGuildInfoResult)dataFromShow).GuildIntro;
			mgonggao.value = ((MsgGetGuildInfoResult)dataFromShow).GuildNotice;
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name )
			{
			case "quxiao":
				hide();
				break;
			case "baocun":
				// The notice text is passed first and the intro second.
				mSociatyModel.request_MsgSetGuildMessageData(mgonggao.value,mjianjie.value);
				hide();
				break;
			}
		}
		

	}
}
