/*
 * Window for renaming either the player (type 1) or the guild (type 2) at a fixed cost of 100
 * yuanbao. show reads the type from its param and fills the title, cost text and current name.
 * Clicking bnSubmit first checks the balance, then the name, trims the input to 6 characters and
 * asks for confirmation through ExpendGoldTipWindow. The confirm callback sends the rename to
 * MainModel or SociatyModel and hides the window.
 */
using UnityEngine;

using game.common.utils;
using game.modules.mainModule.model;
using game.modules.sociaty.model;
using game.modules.store.views;

using teltabex.assistants.ui;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.mainModule.views{
	/// <summary>
	/// 改名窗口
	/// </summary>
public	class	ModifyNameWindow : WWindow
{		
	public UILabel txtTitle;
    public UILabel txtCost;
	public UILabel txtOldName;
	
	public MainModel mainModel;
	public UIInput mInput;
	private int m_nType;  //1-改玩家名 2-改血盟名
	private int m_nCost; //花费元宝
	
	//============================================
	// 构造函数
	//============================================
	public	ModifyNameWindow()
	{
	}

	//============================================
	// 显示
	//============================================
	public override void	show( object param = null ) 
	{
		base.show (param);
		mainModel = mvcCharge.fetchModel<MainModel>();
		// param must be a boxed int, because a null or non-int param throws on this cast. Any
		// value other than 1 or 2 leaves the labels as they were.
		m_nType = (int)param;
		m_nCost =100;
		switch(m_nType){
		case 1:
			//玩家改名
			txtTitle.text = WLanguage.getText("玩家改名");
            txtCost.text = WLanguage.getText("玩家改名需要消耗{0}元宝", m_nCost);
			txtOldName.text =mainModel.roleInfo.NickName;
            break;
		case 2:
			//血盟改名
			txtTitle.text = WLanguage.getText("血盟改名");
			txtCost.text = WLanguage.getText("血盟改名需要消耗{0}元宝", m_nCost);
			txtOldName.text =mainModel.roleInfo.GuildName;
			break;

		}


	
	}


	//====================================================
	//		外观响应
	//====================================================
	public override void	onTargetClick( DisplayObject objTarget ){
		base.onTargetClick( objTarget );
		
		switch ( objTarget.name ){
		case "bnSubmit":
			_submit();
			break;
			
		}
		
	}

	/// <summary>
	/// 当血盟的输入文本
	/// </summary>
	public void onInputSumbmit(){
		// Appending String.Empty turns a null value into "", so Length is always readable. A
		// 9-character entry keeps only its first 6 characters.
		string temp = mInput.value+System.String.Empty;
		if (temp.Length > 6) {
			mInput.value = temp.Substring(0,6);
		}
	}


	/// <summary>
	/// 提交修改
	/// </summary>
	private void _submit(){

			// The balance is checked before the name, so a player short of yuanbao sees only the
			// shortage message.
			if (mainModel.yuanBao < m_nCost)  { //元宝不足
				
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");

				return;
			} 
			if (_checkName()) {
			string temp = mInput.value+System.String.Empty;
			// Validation ran on the untrimmed text. The value read later in _onDecideModify is
			// this trimmed one.
			if (temp.Length > 6) {
				mInput.value = temp.Substring (0,6);	
			}
			ExpendGoldTipWindow.DataType type; 
				// Every type other than 1 is handled as a guild rename, both here and in
				// _onDecideModify.
				if(m_nType==1)
				{
					type = ExpendGoldTipWindow.DataType.MODIFY_USER_NAME;
				}else
				{
					type = ExpendGoldTipWindow.DataType.MODIFY_SOCIATY_NAME;
				}
				string strFinal = WLanguage.getText("你确定要消耗{0}元宝来改名吗？", m_nCost);
				ExpendGoldTipWindow.ask(strFinal,_onDecideModify,type);
			} else {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("名称不规范,请使用大小写字母,数字和常用汉字") + "[-]");
			}

	}

	/// <summary>
	/// 当决定了改名
	/// </summary>
	private void _onDecideModify(){

		if(m_nType ==1){
			// The input is read again at confirmation time, not captured when _submit ran.
			mainModel.requestModifyName(mInput.value);
		}else{
			mvcCharge.fetchModel<SociatyModel>().requestModifyName(mInput.value);
		}

		hide();	
	}

	/// <summary>
	/// 检查名称
	/// </summary>
	private bool _checkName(){

		// A null or empty name fails before Utils.checkStringIsValidName is called.
		string strName = mInput.value;
		if(string.IsNullOrEmpty(strName)){
			return false;
		}
		
		if ( !Utils.checkStringIsValidName(strName) ) {

			return false;
		}
		
		return true;

	}


}

}
