using game.modules.battle.model;
using game.service.data;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace game.modules.battle.views
{
	/// <summary>
	/// World boss damage top ten, with the player's own place and damage; asks for the list on
	/// every show and redraws on the "WorldBossTopTen" binding.
	/// </summary>
	public class WorldBossRanklistWindow : WWindow
	{
		public WList listItems;
		public UILabel txtMyRank;
		public UILabel txtMyHurt;

		private BattleModel m_battleModel;

		public WorldBossRanklistWindow()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			m_battleModel = mvcCharge.fetchModel<BattleModel>();
			m_battleModel.addDataBinding(_onTopTen, "WorldBossTopTen");
		}

		public override void show(object param = null)
		{
			base.show(param);
			m_battleModel.requestWorldBossRanklist();
		}

		private void _onTopTen(object objData)
		{
			MsgGetWorldBossTopTenResult result = (MsgGetWorldBossTopTenResult)objData;
			listItems.setDataSource(result.RankingInfo.ToArray());
			// A place of zero or less means not ranked, as on the rows.
			txtMyRank.text = result.RoleRanking > 0 ? WLanguage.getText("我的排名：{0}", result.RoleRanking) : WLanguage.getText("我的排名：未上榜");
			txtMyHurt.text = WLanguage.getText("我的伤害：{0}", result.RoleHurt);
		}

		public override void dispose()
		{
			m_battleModel.removeDataBinding(_onTopTen, "WorldBossTopTen");
			m_battleModel = null;
			base.dispose();
		}
	}
}
