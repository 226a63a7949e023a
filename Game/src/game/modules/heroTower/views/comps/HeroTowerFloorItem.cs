/*
 * Renders one slot of the window's three-slot floor list. _updateUI treats null data as an
 * unopened floor; otherwise it reads the CFightTowerVO. The record layer shows accumulated sweep
 * rewards, a finished flag and either the claim button or the claimed text, while other layers
 * show their own drop rewards.
 */
using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.heroTower.model.vo;
using game.modules.map.commands;
using game.modules.mainModule.model;
using game.modules.store.model;
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using game.modules.heroTower.model;

namespace game.modules.heroTower.views.comps
{
	public class HeroTowerFloorItem : WListItem
	{
		public UILabel txtTitle;
		public UILabel txtFloor;
		public UILabel txtRewards;
		public UILabel txtRewards2;
		public WButton bnGetWard;
		public UISprite spTitleBg;
		public UISprite flagFinished;
		public UISprite fightUI;

		private HeroTowerModel mHeroTowerModel;
		private MainModel mMainModel;
		
		public HeroTowerFloorItem()
		{
		}

		protected override void Start()
		{
			base.Start();
			
			mHeroTowerModel = mvcCharge.fetchModel<HeroTowerModel>();
			mMainModel = mvcCharge.fetchModel<MainModel>();
		}
		
		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);

			// A null slot comes from the window's top-of-tower layout.
			if (data == null)
			{
				flagFinished.gameObject.SetActive(false);
				fightUI.gameObject.SetActive(false);
				txtFloor.text = WLanguage.getText("未开放");
				return;
			}

			CFightTowerVO tower = this.data as CFightTowerVO;

			txtFloor.text = WLanguage.getText("{0}层", tower.id);

			fightUI.gameObject.SetActive(true);
			flagFinished.gameObject.SetActive(false);
			getChildByName("fightUI/txtRewardFlag").visible = false;
			// The record layer is tested first, so it shows accumulated rewards even when it is
			// also the current layer; layers below the current one get the finished flag. Example:
			// current 5, record 9 means floor 9 shows accumulated rewards, 5 and 6 show their own,
			// and 4 shows its own plus the finished flag.
			if (tower.id == mHeroTowerModel.MaxCanFightTowerLayer)
			{
				_showCalcRewards();
				flagFinished.gameObject.SetActive(true);
			} else if (tower.id == mHeroTowerModel.CurrentTowerLayer)
			{
				_showCurrentRewards();
			} else if (tower.id > mHeroTowerModel.CurrentTowerLayer)
			{
				_showCurrentRewards();
			} else
			{
				_showCurrentRewards();
				flagFinished.gameObject.SetActive(true);
			}
		}
		
		private void _showCurrentRewards()
		{
			CFightTowerVO tower = this.data as CFightTowerVO;
			
			txtTitle.text = WLanguage.getText("本关奖励");
			spTitleBg.color = new Color(0, 94 / 255f, 86 / 255f);
			txtRewards.text = WLanguage.getText("[FECE6E]经验：[-]{0}\n银币：{1}", tower.dropExp, tower.dropMoney);
			
			if (tower.dropItemCount2 > 0)
			{
				txtRewards2.gameObject.SetActive(true);
				txtRewards2.text = WLanguage.getText("升品石：{0}", tower.dropItemCount2);
			} else
			{
				txtRewards2.gameObject.SetActive(false);
			}
			// The own-reward view always hides the claim button, leaving the record floor as the
			// only place to claim.
			bnGetWard.visible = false;
		}
		
		private void _showCalcRewards()
		{
			CFightTowerVO tower = this.data as CFightTowerVO;
			
			txtTitle.text = WLanguage.getText("累积奖励");
			spTitleBg.color = new Color(209 / 255f, 90 / 255f, 26 / 255f);
			txtRewards.text = WLanguage.getText("[FECE6E]经验：[-]{0}\n银币：{1}", tower.fastFightExp, tower.fastFightMoney);
			
			if (tower.fastFightItemCount > 0)
			{
				txtRewards2.gameObject.SetActive(true);
				txtRewards2.text = WLanguage.getText("升品石：{0}", tower.fastFightItemCount);
			} else
			{
				txtRewards2.gameObject.SetActive(false);
			}
			
			// Button and claimed text swap on HasGetReward, so exactly one of them is visible on
			// the record floor.
			if (mHeroTowerModel.HasGetReward)
			{
				bnGetWard.visible = false;
				getChildByName("fightUI/txtRewardFlag").visible = true;
			} else
			{
				getChildByName("fightUI/txtRewardFlag").visible = false;
				bnGetWard.visible = true;
			}
		}
	}
}
