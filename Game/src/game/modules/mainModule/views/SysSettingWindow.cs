/*
 * Settings window on TopLayer for the main-city display mode, music and sound mute, and shortcuts
 * to the notice, rename and log-report windows. Awake mirrors MainCityPart.stateType into three
 * toggles and the SE mute flags into two sprites. The city mode takes effect only when bnSave is
 * clicked. The mute switches apply at once and are saved to PlayerPrefs.
 */
using System;

using UnityEngine;

using game.common.consts;
using game.common.utils;
using game.modules.config.models;
using game.modules.mainModule.views.comp;

using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.views{
	/// <summary>
	/// 系统设置
	/// </summary>

public	class SysSettingWindow : WWindow
{

	public UIToggle cityTypeAuto;
	public UIToggle cityTypeNight;
	public UIToggle cityTypeDay;

	public UISprite bgmFlag;
	public UISprite seFlag;
	
	//============================================
	// 构造函数
	//============================================
	public	SysSettingWindow()
	{
	}


	protected override void Awake(){
		base.Awake();

		// State 0 ticks cityTypeAuto, 1 ticks cityTypeNight and 2 ticks cityTypeDay. Any other
		// value leaves the toggles as they are in the scene.
		int crtState = MainCityPart.stateType;
		switch(crtState){
		case 0:
			cityTypeAuto.value = true;
			cityTypeDay.value = false;
			cityTypeNight.value = false;
			break;
		case 1:
			cityTypeAuto.value = false;
			cityTypeDay.value = false;
			cityTypeNight.value = true;
			break;
		case 2:
			cityTypeAuto.value = false;
			cityTypeDay.value = true;
			cityTypeNight.value = false;
			break;
		}

		seFlag.gameObject.SetActive(!SE.muteSE);
		bgmFlag.gameObject.SetActive(!SE.muteBGM);
	}
	
	//============================================
	// 添加到屏幕
	//============================================
	protected override void	_addToDisplay(){
		
		TopLayer.Instance.add( this );
	}


	public void onCityType(){

	}

	private void _checkCityType(){
		int mainTheme = mvcCharge.fetchModel<ConfigModel>().getMainTheme();
		// When ConfigModel's main theme is not 1, the toggles are ignored and the theme number
		// itself is passed to checkState to pick the atlas.
		if(mainTheme!=1){
			MainCityPart.checkState(mainTheme);
			return;
		}

		// The toggles are read in priority order auto, night, day. If none is on, crtState stays
		// -1 and no state change is made.
		int crtState= -1;
		if(cityTypeAuto.value == true) crtState = 0;
		else if(cityTypeNight.value == true) crtState = 1;
		else if(cityTypeDay.value == true) crtState = 2;

		switch(crtState){
		case 0:
			// The no-argument overload chooses by clock time and records the state as 0.
			MainCityPart.checkState();
			break;
		case 1:
			MainCityPart.checkState(1);
			break;
		case 2:
			MainCityPart.checkState(2);
			break;
		}


	}

	//============================================
	// 处理点击
	//============================================
	public override void	onTargetClick( DisplayObject objTarget ){
		base.onTargetClick( objTarget );
		
		switch ( objTarget.name ){
		case "bnSave":
			_checkCityType();
			hide();
			break;
		case "sndBGM":
			_switchBGM();
			break;
		case "sndSE":
			_switchSE();
			break;
		case "bnNotice":
			sendCommand<OpenWindowCommand>(new WindowVO("SystemNoticeWindow"));
			break;
		case "bnModifyName":
			// Opens the rename window with type 1, so it renames the player.
			sendCommand<OpenWindowCommand>(new WindowVO("ModifyNameWindow",(int)1));
			break;
		case "bnLogReport":
			_tryReport();
			break;
		}
		
	}
	
	private void _tryReport(){
		string strMsg;
		// With no logs there is nothing to confirm, so only an alert is shown.
		if(LogsManager.Instance.logsCounts==0){
			strMsg = WLanguage.getText("没有可以提交的日志");
			MsgBox.alert(strMsg);
			return;
		}
		
		strMsg = WLanguage.getText("提交日志提醒");
		
		MsgBox.ask(strMsg,WLanguage.getText("你确定要提交日志吗?"),_onDecideReport);
	}
	/// <summary>
	///当决定提交bug日志
	/// </summary>
	/// <param name="button">Button.</param>
	/// <param name="objParams">Object parameters.</param>
	private void _onDecideReport(int button, object objParams){
		// Only button value 2 submits the logs. Every other button result does nothing.
		if(button == 2){
			LogsManager.Instance.submitLogs();
		}
	}
	//切换音效
	private void _switchSE(){
		// The flag sprite is visible while sound is on. PlayerPrefs stores 1 for muted and 0 for
		// unmuted.
		SE.muteSE = !SE.muteSE;
		seFlag.gameObject.SetActive(!SE.muteSE);
		PlayerPrefs.SetInt("muteSE",SE.muteSE ? 1: 0);
		
	}
	//切换背景音乐
	private void _switchBGM(){
		SE.muteBGM = !SE.muteBGM;
		bgmFlag.gameObject.SetActive(!SE.muteBGM);
		PlayerPrefs.SetInt("muteBGM",SE.muteBGM ? 1: 0);
	}
	
	
}

}
