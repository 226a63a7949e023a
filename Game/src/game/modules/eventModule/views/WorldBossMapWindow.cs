/*
 * Lists configured world-boss events and starts the boss fight or opens its award window. show
 * binds _onInfoRefresh to EventsModel's "worldEventInfo" key and then requests status, so the list
 * is filled only after a successful reply. dispose removes the binding.
 */
using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.eventModule.models;
using game.modules.palaistra.model;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.eventModule.views
{
    public class WorldBossMapWindow : WExclusionaryWindow
    {
		#region private var
		public WList bossList;
        EventsModel evtModel;
        BattleModel batModel;
		#endregion
		
		#region public var
		#endregion
		
		#region constructor function
		public WorldBossMapWindow()
		{
		}
		#endregion
		
		#region private function
        public override void show(System.Object param = null)
        {
            base.show(param);
            evtModel = mvcCharge.fetchModel<EventsModel>();
            batModel = mvcCharge.fetchModel<BattleModel>();
            // Bind before requesting so the reply is not missed; cells call getEventStatus, which
            // needs that reply.
            evtModel.addDataBinding(_onInfoRefresh, "worldEventInfo");
            evtModel.requestGetWorldEvent();
        }

        public override void dispose()
        {
            evtModel.removeDataBinding(_onInfoRefresh, "worldEventInfo");
            base.dispose();
        }

        void _onInfoRefresh(System.Object objData)
        {
            // The list shows every config entry in worldBosslist; each cell decides its own open
            // state.
            bossList.setDataSource(evtModel.worldBosslist.ToArray());
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnFight":
                    StartMapBattleVO battleStartVO = new StartMapBattleVO();
                    // Battle type 4 with map 5999999 from CMapDBModel forms the world-boss entry
                    // request sent through BattleModel.
                    battleStartVO.battleType = 4;
                    battleStartVO.battleMap = new BattleMapVO();
                    battleStartVO.battleMap.mapVO =
                        mvcCharge.fetchModel<CMapDBModel>().getCMapVO(5999999);
                    batModel.requestEnterWorldBoss(battleStartVO);
                    break;
                case "bnReward":
                    AwardWindowDataVO data = new AwardWindowDataVO();
                    // The award window is opened with type 888 and rank 0.
                    data.type = 888;
                    data.myRank = 0;
                    sendCommand<OpenWindowCommand>(new WindowVO("PalaistraAwardWindow", data));
                    break;
            }
        }
		#endregion
	}
}
