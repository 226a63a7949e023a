/*
 * Takes a purchase result as one '|'-separated string of receipt, transaction state and order id.
 * It calls PlatformModel.onIAPResult only when AppStoreSdk.useOrderId accepts that order id;
 * otherwise it only logs that the order was ignored. base.execute runs on both paths.
 */
using System;
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.consts;
using game.common.utils;
using teltabex.commands;
using LitJson;
using unionSdk;

namespace game.modules.platform.commands
{
    //  AppStore平台 苹果充值  推送充值信息
	public class AppStoreIAP2ServerCommand : WCommand
	{

		public AppStoreIAP2ServerCommand ()
		{ 
		}

		override public void execute (object param)
		{
			string paramStr = (string)param;
			// The parts are read by position, so fewer than three parts throws
			// IndexOutOfRangeException, and any parts past the third are ignored.
			string[] strs = paramStr.Split('|');
			string tranRecipt = strs[0];
			string tranState = strs[1];
			string appOrderId = strs[2];

            bool needSend = AppStoreSdk.useOrderId(appOrderId);
            if (needSend)
            {
                LogsManager.Instance.addLog("AppStoreIAP2ServerCommand:appstore sdk推送充值信息并找到对应的订单", tranState, appOrderId);
                PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
                model.onIAPResult(tranRecipt, tranState, appOrderId);
            }
            else
            {
                LogsManager.Instance.addLog("AppStoreIAP2ServerCommand:appstore sdk推送充值信息但是，没有该订单号，忽略", tranState, appOrderId);
            }
            base.execute(param);
        }
    }
}
