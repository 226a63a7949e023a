/*
 * Shows the guild dinner list and three buttons that open a dinner of tier 1, 2 or 3. Start fills
 * the three price labels from config tiers 1 to 3, binds Refresh to the model's "GuildDinnerInfo"
 * and asks for the dinner data; each reply is sorted and shown. Opening a dinner first checks the
 * model's isMyDinner and the VIP openDinner allowance, then opens a gold-cost confirmation window
 * whose confirm callback sends the open request. dispose removes the binding.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.sociaty.model;
using game.modules.store.views;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using game.service;
using game.modules.mainModule.model;
using game.service.data;
using System.Collections.Generic;

//血盟宴会

namespace game.modules.sociaty.views
{
	public class SociatyFeastWindow : WWindow {
		private SociatyModel mSociatyModel;
		private WDynamicList mWDynamicList;

		private UILabel mbiaozhun;
		private UILabel mgaodang;
		private UILabel mshehua;
		
		private int m_nMyUserId;
		private string m_strMyUserName;
		
		public SociatyFeastWindow ()
		{
		}
		protected override void Start ()
		{
			base.Start ();
			mbiaozhun = getChildComponentByName<UILabel>("biaozhun/Label");
			mgaodang = getChildComponentByName<UILabel>("gaodang/Label");
			mshehua = getChildComponentByName<UILabel>("shehua/Label");

			SetOpenDinnerExpendInfo();

			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
			mWDynamicList = getChildComponentByName<WDynamicList>("FeastList");
			mWDynamicList.setArrangeMethod(-200);
			// The sort in Refresh compares against m_nMyUserId and m_strMyUserName, which are set
			// a few lines below, so they must be filled before the reply arrives.
			mSociatyModel.addDataBinding(Refresh,"GuildDinnerInfo");
			
			//信息请求
			mSociatyModel.reuqest_MsgGetGuildDinnerData();
			
			m_nMyUserId = mvcCharge.fetchModel<MainModel>().roleId;
			m_strMyUserName = mvcCharge.fetchModel<MainModel>().nickName;
		}

		private void SetOpenDinnerExpendInfo()
		{
			CGuildDinnerDBModel cGuildDinnerDBModel = mvcCharge.fetchModel<CGuildDinnerDBModel>();
			CGuildDinnerVO dinnerVO = cGuildDinnerDBModel.getCGuildDinnerVO(1);
			mbiaozhun.text = WLanguage.getText("消耗{0}元宝",dinnerVO.goldPrice);
			dinnerVO = cGuildDinnerDBModel.getCGuildDinnerVO(2);
			mgaodang.text = WLanguage.getText("消耗{0}元宝",dinnerVO.goldPrice);
			dinnerVO = cGuildDinnerDBModel.getCGuildDinnerVO(3);
			mshehua.text = WLanguage.getText("消耗{0}元宝",dinnerVO.goldPrice);

		}

		/// <summary>
		/// The payload is the dinner result itself; its GuildDinner list is reordered in place by
		/// List.Sort, then copied into an array for the list control.
		/// </summary>
		private void Refresh(object objparam)
		{
			if(objparam != null)
			{
				MsgGetGuildDinnerResult dinnerResult = objparam as MsgGetGuildDinnerResult ;
				List<StructGuildDinnerInfo> dinerList = dinnerResult.GuildDinner;
				dinerList.Sort(_sortDinner);
				mWDynamicList.setDataSource(dinerList.ToArray());
			}
		}
		
		/// <summary>
		/// Dinners the player joined or opened compare as larger, so they sink to the end. Among
		/// the rest, a higher DinnerType comes first, then an earlier DinnerOpenTime. Example: if
		/// neither is the player's, a.DinnerType is 3 and b.DinnerType is 1, the result is -1, so a
		/// is listed before b.
		/// </summary>
		private int _sortDinner(StructGuildDinnerInfo a,StructGuildDinnerInfo b)
		{
			bool aIsSelf = a.JoinRoles.Contains(m_nMyUserId) || a.OpenRoleName == m_strMyUserName ;
			bool bIsSelf = b.JoinRoles.Contains(m_nMyUserId) || b.OpenRoleName == m_strMyUserName ;
			if(aIsSelf && !bIsSelf)
			{
				return 1;
			}
			else if(bIsSelf && !aIsSelf)
			{
				return -1;

			}

			if(a.DinnerType > b.DinnerType)
			{
				return -1;
			}
			else if(a.DinnerType < b.DinnerType)
			{
				return 1;
			}
			else if(a.DinnerOpenTime > b.DinnerOpenTime)
			{
				return 1;
			}
			else if(a.DinnerOpenTime < b.DinnerOpenTime)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
			case "biaozhun":
				openDinner(1, WLanguage.getText("标准宴会"), 0);
				break;
			case "gaodang":
				openDinner(2, WLanguage.getText("高档宴会"), 2);
				break;
			case "shehua":
				openDinner(3, WLanguage.getText("奢华宴会"), 4);
				break;
			}
		}


		/// <summary>
		/// i is the tier number and nVip only fills the message. The real gate compares the VIP
		/// row's openDinner with i, so an openDinner of 2 allows tiers 1 and 2 and refuses tier 3.
		/// </summary>
		private void openDinner(int i,string mDinnerType,int nVip)
		{
			if(mSociatyModel.isMyDinner())
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("你已经开过宴会了"));
				return;
			}
			MainModel mMainModel = mvcCharge.fetchModel<MainModel>();
			if(mMainModel.vipInfo.cdata.openDinner < i)
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("VIP等级不够,需要VIP:{0}",nVip));
				return;
			}

			ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();

			data.mContentFun = ()=>{
				return TipInfo(i, mDinnerType);
			};
			data.mSureFunl = ()=>{
				mSociatyModel.reuqest_MsgOpenGuildDinnerData(i);
			};
			data.rememberkey = ExpendGoldTipWindow.DataType.Sociaty_OpenFeast;
			sendCommand<OpenWindowCommand>(new WindowVO ("ExpendGoldTipWindow",data));

		}

		/// <summary>
		/// Builds the confirmation text from the tier's price and member count in config, plus one
		/// line per reward description. It then closes the colour tag opened before the reward
		/// heading.
		/// </summary>
		private string TipInfo(int i, string mDinnerType)
		{
			CGuildDinnerDBModel cGuildDinnerDBModel = mvcCharge.fetchModel<CGuildDinnerDBModel>();
			CGuildDinnerVO dinnerVO = cGuildDinnerDBModel.getCGuildDinnerVO(i);
			
			List<string> rewardsDescList = mSociatyModel.getOpenDinnerRewardsDesc(i);
			
			string tipStr = WLanguage.getText("将消耗{0}元宝开办[ffd200]{1}[-]能宴请{2}个血盟成员\n[00ff00]获得奖励：", dinnerVO.goldPrice, mDinnerType, dinnerVO.guildRoleCounts);
			foreach (string aDesc in rewardsDescList) {
				tipStr = tipStr + "\n" + aDesc;
			}
			tipStr = tipStr + "[-]";
			return tipStr;
		}
		
		public override void dispose ()
		{
			base.dispose ();
			mSociatyModel.removeDataBinding(Refresh,"GuildDinnerInfo");
		}
	}
}
