/*
 * Splits a "key|value" string from the callback at '|' into a key and a value, and matches the key
 * in a switch. base.execute runs afterwards.
 */
using System;
using teltabex.mvc;
using game.modules.platform.model;
using teltabex.commands;
using LitJson;

namespace game.modules.platform.commands
{
	/**
	 * NYSJ-170629     IOS 苹果获取plist完毕 回调  
	 */ 
	public class IOSPlistValueCommand : WCommand
	{
		
		public IOSPlistValueCommand()
		{
		}

		
		override public void execute (object param)
		{
			PlatformModel model = mvcCharge.fetchModel<PlatformModel>() as PlatformModel;

			string str = (string)param;
			// Input with no '|' has no second part, so reading strArray[1] throws
			// IndexOutOfRangeException.
			string[] strArray = str.Split('|');
			string key = strArray[0];
			string value = strArray[1];

			switch(key)
			{
			case "SubId":
				
			break;
			}

			base.execute (param);

		}
	}
}
