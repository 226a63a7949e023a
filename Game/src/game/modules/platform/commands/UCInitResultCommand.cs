/*
 * Checks the init callback's UCCallBackVO code. Code 0 calls PlatformModel.onPlatformInit with no
 * arguments. Any other code shows an alert with the code, the vo.data message, and a red line
 * asking the player to restart. base.execute runs in both cases.
 */
using System;
using teltabex.mvc;
using game.modules.platform.model;
using unionSdk;
using LitJson;
using game.modules.platform.model.vo;
using teltabex.assistants.ui;

namespace game.modules.platform.commands
{
	/**
	 * UC平台初始化完成
	 * param UCCallBackVO
	 * usage $this = $('#messageReceiver').data('component'); 
	 * $this.CallMethod('MessageUC','INIT',100,'demo');
	 */ 
	public class UCInitResultCommand : WCommand
	{
		public UCInitResultCommand()
		{
		}

		override public void execute (object param)
		{
			 UCCallBackVO vo = (UCCallBackVO)param;  
             int code = vo.code;  
             // vo.data is cast to string, so this callback's data has to be a JSON string.
             string msg = (string)vo.data;  
               
             if (code == 0) {  
                 // 初始化UC游戏sdk成功，开始登陆
				 PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                 model.onPlatformInit ();
             } else {  
                 string errmsg = String.Format("Failed initing UC game sdk, code={0}, msg={1}", code, msg);
				 errmsg+="\n[ff0000]请关闭游戏重新进入[-]";
				 MsgBox.alert(errmsg,"UC平台初始化失败");

             }  

			base.execute (param);
		}

	}
}
