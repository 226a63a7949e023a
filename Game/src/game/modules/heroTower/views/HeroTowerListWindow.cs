/*
 * Shows the tower ranking. Awake binds to the model's towerRank name before requesting the
 * ranking, and each rank reply pushes the entries into the dynamic list as an array. dispose
 * removes the binding before dropping the model reference.
 */
using game.modules.heroTower.model;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace game.modules.heroTower.views
{
	public class HeroTowerListWindow : WWindow
	{
		public WDynamicList mAIList;

		private HeroTowerModel _heroModel;
		
		public HeroTowerListWindow()
		{
		}

		protected override void Awake()
		{
			base.Awake();

			mAIList.setArrangeMethod(-180, true);

			_heroModel = mvcCharge.fetchModel<HeroTowerModel>();
			_heroModel.addDataBinding(_onListData, "towerRank");
			_heroModel.requestTowerRank();
		}
		
		private void _onListData(object objData)
		{
			mAIList.setDataSource(_heroModel.towerRank.ToArray());
		}
		
		public override void dispose()
		{
			_heroModel.removeDataBinding(_onListData, "towerRank");
			_heroModel = null;

			base.dispose();
		}
	}
}
