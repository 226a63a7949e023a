/*
 * Lets the player name and create a guild: a click on "chuangjian" checks the input, trims it to
 * six characters and opens a gold-cost confirmation window whose confirm callback sends the create
 * request. Start must run first, since it looks up the input and the model that the click handler
 * uses. After either outcome of that click, the window hides itself.
 */
using teltabex.mvc;
using teltabex.display;
using game.modules.sociaty.model;
using game.service.data;

using game.modules.mainModule.model;
using teltabex.assistants.ui.layers;
using game.modules.store.views;
using teltabex;
using teltabex.commands;
using teltabex.vo;
using game.service;
using game.common.utils;
using game.modules.config.models;
using teltabex.assistants.ui;
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.loginModule.commands;
using game.modules.sociaty.views.comps;
using game.modules.config.models.dbvo;
using game.modules.task.models;

namespace game.modules.sociaty.views
{
	public class CreateSociatyWindow : WWindow
	{
		private UIInput mInput;
		private SociatyModel mSociatyModel;
		
		public CreateSociatyWindow ()
		{

		}

		protected override void Start ()
		{
			base.Start ();
			mInput = getChildComponentByName<UIInput>("Input");
			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
		}

		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name )
			{
			case "quxiao":
				hide();
				break;
			case "chuangjian":
					if(_checkName())
					{
						//发送
						string name = mInput.value + string.Empty;
						// Adding string.Empty above turns a null value into "", so Length cannot
						// throw; an eight-character name is cut to its first six and written back
						// into the input.
						if(name.Length > 6)
						{
							mInput.value = name.Substring(0,6);
						}

						ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
						data.mContentFun = ()=>{
							return WLanguage.getText("你确定要消耗300元宝创建血盟吗？");
						};
						// The callback reads mInput.value when the player confirms, so it sends
						// whatever the input holds then, not the local name.
						data.mSureFunl = ()=>{
							mSociatyModel.request_MsgCreateGuildData(mInput.value);
						};
						data.rememberkey = ExpendGoldTipWindow.DataType.Sociaty_Create;
						sendCommand<OpenWindowCommand>(new WindowVO ("ExpendGoldTipWindow",data));
					}
					else
					{
						PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("名称不规范,请使用大小写字母,数字和常用汉字") + "[-]");
					}
				hide();
				break;
			}
		}

		/// <summary>
		/// Both checks must pass; a false result makes the click handler show the red format
		/// message instead of the confirmation.
		/// </summary>
		private bool _checkName()
		{
			string curName = mInput.value;
			if(!Utils.checkStringIsValidName(curName))
			{
				return false;
			}
			
			if(string.IsNullOrEmpty(mInput.value))
			{
				return false;
			}
			return true;
		}
		
		public void onInputSumbmit()
		{
			string name = mInput.value + string.Empty;
			if(name.Length > 6)
			{
				mInput.value = name.Substring(0,6);
			}
		}

	}
}
