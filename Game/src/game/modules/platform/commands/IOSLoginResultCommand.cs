/*
 * Does no work of its own. execute only passes the param to base.execute, so sending this command
 * has only the base command's effect.
 */
using teltabex.mvc;
using game.modules.platform.model;
using game.modules.platform.consts;
using teltabex.commands;
using LitJson;
using unionSdk;

namespace game.modules.platform.commands
{
	/**
	 * 不用这个方法，直接把login里面的判断去了
	 */
	public class IOSLoginResultCommand : WCommand
	{
		public IOSLoginResultCommand()
		{
		}

		override public void execute (object param)
		{
            base.execute (param);
		}

	}
}
