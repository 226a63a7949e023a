/*
 * Parses the init callback param as JSON text. It passes the "bundleId" value as the channel id,
 * the "version" value, and an empty channel class name to PlatformModel.onPlatformInit, then calls
 * base.execute.
 */
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.consts;
using teltabex.commands;
using LitJson;
using unionSdk;
using game.modules.platform.model.vo;

namespace game.modules.platform.commands
{
	/**
	 * IOS 平台原生 初始化 回调
	 */ 
	public class IOSInitResultCommand : WCommand
	{
		

		public IOSInitResultCommand()
		{
		}

		override public void execute (object param)
        {
            JsonData data = JsonMapper.ToObject(param.ToString());
            // Adding "" turns each JsonData value into its string form.
            string version = data["version"] + "";
            string channelId = data["bundleId"] + "";
            string channelClassName = "";//默认走js原生

            PlatformModel platModel = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;
            platModel.onPlatformInit(channelId, version, channelClassName);

            base.execute (param);
		}
	}
}
