/*
 * Shows a number of up to three digits as centred digit sprites named "cd" plus the digit, and
 * blanks unused places by giving them the sprite name "-1".
 */
using teltabex.display;

using UnityEngine;

namespace game.modules.battle.views.comps
{
	public class CDNumberView : DisplayObject
	{
		private const int WIDTH = 94;

		public CDNumberView ()
		{
		}

		public void setValue(int val)
		{
			UISprite sp_bai = getChildComponentByName<UISprite>("sp_bai");
			UISprite sp_shi = getChildComponentByName<UISprite>("sp_shi");
			UISprite sp_ge  = getChildComponentByName<UISprite>("sp_ge");
			// Children are spaced 94 apart around zero: 123 puts "cd1" at -94, "cd2" at 0 and
			// "cd3" at 94, while 45 puts "cd4" at -47 and "cd5" at 47.
			if (val > 99)
			{
				getChildByName("sp_bai").x = -WIDTH;
				getChildByName("sp_shi").x = 0;
				getChildByName("sp_ge").x  = WIDTH;

				sp_bai.spriteName = getNameByValue(val / 100);

				int tmp = val % 100;
				sp_shi.spriteName = getNameByValue(tmp / 10);
				sp_ge.spriteName  = getNameByValue(tmp % 10);
			}
			else if (val > 9)
			{
				getChildByName("sp_shi").x = -WIDTH / 2;
				getChildByName("sp_ge").x = WIDTH / 2;

				sp_bai.spriteName = "-1";
				sp_shi.spriteName = getNameByValue(val / 10);
				sp_ge.spriteName  = getNameByValue(val % 10);
			}
			else
			{
				getChildByName("sp_ge").x = 0;

				sp_bai.spriteName = "-1";
				sp_shi.spriteName = "-1";
				sp_ge.spriteName  = getNameByValue(val);
			}
		}

		private string getNameByValue(int i)
		{
			return "cd" + i + "";
		}
		
	}
}
