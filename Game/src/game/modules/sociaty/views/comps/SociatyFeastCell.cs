/*
 * Renders one guild feast entry in a list: who opened it, the joined and maximum headcount, the
 * feast type icon, the rewards, and the player's relation to the feast. Start looks up the child
 * labels and sprite by name and hooks bnJoin to onClick, which sends a join request for the cell's
 * DinnerId.
 */
using System;
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.components;
using game.common;
using game.modules.sociaty.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.common.utils;
using game.service.data;
using teltabex.mvc;
using game.modules.mainModule.model;

namespace game.modules.sociaty.views.comps
{
	/// <summary>
	/// 单元格.
	/// </summary>
	public class SociatyFeastCell : WListItem
	{
	
		private UILabel mCreateMen;
		private UILabel mFeastMemberCout;
		private UILabel mJiangliDes;
		private UISprite mFeastType;
		public WButton bnJoin;
		public UILabel txtType;

		private SociatyModel mSociatyModel;

		/// <summary>
		/// Start this instance.
		/// </summary>
		protected override void Start()
		{
			base.Start();
		    mCreateMen = this.getChildComponentByName<UILabel>("CreateMen");
			mFeastMemberCout=this.getChildComponentByName<UILabel>("FeastMemberCout");
			mJiangliDes=this.getChildComponentByName<UILabel>("Des");
			mFeastType=this.getChildComponentByName<UISprite>("feastType");

			mSociatyModel=this.mvcCharge.fetchModel<SociatyModel>();
			addClickListener(bnJoin.gameObject,onClick);
		}


		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			if(objParam!=null)
			{
				StructGuildDinnerInfo mInfo=objParam as StructGuildDinnerInfo;
				mCreateMen.text=WLanguage.getText("{0}开启了",mInfo.OpenRoleName);
				// Example: 3 joined roles against a maximum of 10 fills {0}/{1} as 3/10.
				mFeastMemberCout.text=WLanguage.getText("人数：{0}/{1}",mInfo.JoinRoles.Count,mInfo.DinnerMaxRoles);
				// DinnerType 1, 2 and 3 each pick an icon; any other value keeps the previous
				// sprite name.
				switch(mInfo.DinnerType)
				{
				case 1:
					mFeastType.spriteName="com_BiaoZhunYanHui";
					break;
				case 2:
					mFeastType.spriteName="com_GaoDangYanHui";
					break;
				case 3:
					mFeastType.spriteName="com_SheHuaYanHui";
					break;
				}
				mJiangliDes.text=WLanguage.getText("可获得：\n血盟贡献值:{0}  银币:{1}",mInfo.DinnerContribute,mInfo.DinnerMoney);

				// Hides both first, then shows at most one. Matching DinnerId to the player's role
				// id shows the "my feast" text; a role id found in JoinRoles shows the green
				// "joined" text; otherwise the join button appears.
				txtType.gameObject.SetActive(false);
				bnJoin.gameObject.SetActive(false);

				var roleId=this.mvcCharge.fetchModel<MainModel>().roleId;
				if(mInfo.DinnerId==roleId)
				{
					txtType.gameObject.SetActive(true);
					txtType.text=WLanguage.getText("我的宴会");
					return;
				}
				foreach(int memberId in mInfo.JoinRoles)
				{
					if(memberId==roleId)
					{
						txtType.gameObject.SetActive(true);
						// [00ff00] and [-] wrap the text in NGUI colour markup.
						txtType.text="[00ff00]"+WLanguage.getText("已参加")+"[-]";
						return;
					}
				}
				bnJoin.gameObject.SetActive(true);
			}
		}

		public void onClick(GameObject go)
		{
			// Reads DinnerId from the cell's data cast to StructGuildDinnerInfo.
			mSociatyModel.reuqest_MsgJoinGuildDinnerData((data as StructGuildDinnerInfo).DinnerId);
		}
	}
}
