/*
 * Handles a payment callback. Code 0 reads orderId, payWayId, payWayName and orderAmount from the
 * JsonData and writes them to one log line. Code -500 logs a note that the payment screen was
 * closed. Any other code shows a red popup with the code. base.execute runs last.
 */
using System;
using teltabex.mvc;
using game.modules.platform.model.vo;
using teltabex.assistants.ui;
using LitJson;

namespace game.modules.platform.commands
{
	/* UC平台充值回调
	 *
	 **/ 
	public class UCPayBackCommand : WCommand
	{
		public UCPayBackCommand()
		{
		}

		override public void execute (object param)
		{
			UCCallBackVO vo = (UCCallBackVO)param;
			int code = vo.code;
			JsonData data = vo.data;
			
			if (code == 0) {
				string orderId = (string)data["orderId"];
				// payWayId must be a JSON int for this cast, and orderId and payWayName must be
				// JSON strings.
				int payWayId = (int)data["payWayId"];
				string payWayName = (string)data["payWayName"];
				float orderAmount = 0f; 
				JsonData amount_data = data["orderAmount"];
				// orderAmount accepts a JSON int, a JSON double or a numeric string. For example,
				// the string "6.50" becomes 6.5f. An unparsable string or any other JSON type is
				// logged and leaves the amount at 0.
				switch (amount_data.GetJsonType()){
				case JsonType.Int:
					orderAmount = (int)amount_data;
					break;
				case JsonType.Double:
					orderAmount = (float)(double)amount_data;
					break;
				case JsonType.String:
					try{
						orderAmount = (float)Convert.ToDouble((string)amount_data);
					}catch(Exception){
                        NGUIDebug.Log("order amount is not a valid number");
					}
					break;
				default:
                    NGUIDebug.Log("order amount is not a valid json number");
					break;
				}
				
                NGUIDebug.Log(String.Format("UCCallbackMessage - received order info: code={0}, orderId={1}, orderAmount={2:0.00}, payWayId={3}, payWayName={4}",
				                            code, orderId, orderAmount, payWayId, payWayName));
			} else if (code == -500) {
                NGUIDebug.Log("充值界面已关闭，回到游戏画面，游戏应根据实际需要决定是否进行画面刷新");
			}
			else {
				PopUpTextManager.getInstance().add("[FF0000]充值调用失败:[-]"+code);
			}
			
			base.execute (param);		
		}
	}
}
