/*
 * Adds no handling of its own. execute only calls base.execute with the param it gets, so this
 * payment notice has only the base command's effect.
 */
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.consts;
using teltabex.commands;
using LitJson;
using unionSdk;

namespace game.modules.platform.commands
{
	//  平台 应用宝  充值 扣款成功  推送充值信息
	public class TencentPaySucc2ServerCommand : WCommand
	{
		
		public TencentPaySucc2ServerCommand()
		{ 
		}

		
		override public void execute (object param)
		{
			base.execute (param);
		}
	}
}
