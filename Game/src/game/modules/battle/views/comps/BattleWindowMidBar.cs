/*
 * Switches the battle window's middle bar between two button sets. Fight type 6 hides the info,
 * setting, fast and map buttons and shows next-floor and hero-auto, syncing hero-auto with the
 * model. Any other type does the reverse. updateHeroAutoFight swaps the hero-auto button's sprite
 * between its two states.
 */
using game.modules.battle.views.scripts;
using teltabex.display;
using teltabex.mvc;
using game.common;
using game.modules.battle.model;

namespace game.modules.battle.views.comps
{
public class BattleWindowMidBar : DisplayObject
{
	public BattleWindowMidBar()
	{
	}

	public void setFightView(int type)
	{
		switch (type)
		{
			case 6:
				getChildByName("bnInfo").visible = false;
				getChildByName("bnSetting").visible = false;
				getChildByName("bnFast").visible = false;
                getChildByName("bnMap").visible = false;
                getChildByName("bnNextFloor").visible = true;
                getChildByName("bnHeroAuto").visible = true;
                // Reads the current heroAutoFighting flag from BattleModel, so the button matches
                // the state when the view is shown.
                this.updateHeroAutoFight(MVCCharge.Instance.fetchModel<BattleModel>().heroAutoFighting);
                break;
			default:
				getChildByName("bnInfo").visible = true;
				getChildByName("bnSetting").visible = true;
				getChildByName("bnFast").visible = true;
                getChildByName("bnMap").visible = true;
                getChildByName("bnNextFloor").visible = false;
                getChildByName("bnHeroAuto").visible = false;
				break;
		}
	}

    public void updateHeroAutoFight(bool b)
    {
        if (b == true)
        {
            // When true the button shows the cancel-auto sprite; when false it shows the
            // start-auto one.
            this.getChildComponentByName<UISprite>("bnHeroAuto/Sprite").spriteName = "com_QuXiaoZiDong";
        }
        else
        {
            this.getChildComponentByName<UISprite>("bnHeroAuto/Sprite").spriteName = "com_ZiDongZhanDou";
        }
    }
}
}
