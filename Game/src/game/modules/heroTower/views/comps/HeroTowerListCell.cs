/*
 * One row of the ranking list. _updateUI fills rank, best floor, level with name, power and an
 * icon chosen by profession and sex from a StrucRoleFighTowerInfo. The enemy id is kept in
 * m_roleID, so the icon click wired in Awake opens ArenaRoleWindow for that role.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.display;
using game.modules.mainModule.model;
using game.service.data;
using teltabex.vo;
using teltabex.commands;
using teltabex.mvc;

namespace game.modules.heroTower.views.comps
{
	public class HeroTowerListCell : WListItem
	{
		public UISprite icon;
		public UILabel txtRank;
		public UILabel txtFloor;
		public UILabel txtPower;
		public UILabel txtName;
		
		private MainModel mMainModel;
		
		public HeroTowerListCell()
		{
		}

		private int m_roleID;

		protected override void Awake()
		{
			base.Awake();

			mMainModel = mvcCharge.fetchModel<MainModel>();

			addClickListener(getChildObjectByName("icon"), _onClickIcon);
		}

		private void _onClickIcon (GameObject go)
		{
			sendCommand<OpenWindowCommand>(new WindowVO("ArenaRoleWindow", m_roleID));
		}

		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			// A direct cast that throws if the data is of another type, so the list must be fed
			// towerRank entries.
			StrucRoleFighTowerInfo item = (StrucRoleFighTowerInfo)objParam;

			m_roleID = item.Enemy.Id;

			// Concatenating string.Empty turns the numbers into label text.
			txtFloor.text = item.FightTowerMax + string.Empty;
			txtRank.text = item.FightTowerRanking + string.Empty;
			txtName.text = "LV."+item.Enemy.Level + "  " + item.Enemy.RoleName;
			txtPower.text = WLanguage.getText("战力：{0}", item.Enemy.FightPower);
			icon.spriteName = mMainModel.getRoleIcon(item.Enemy.Profession, item.Enemy.Sex);
		}
	}
}
