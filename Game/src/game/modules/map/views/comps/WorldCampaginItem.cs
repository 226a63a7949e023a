/*
 * One campaign button on the world map, configured through campaginId and containerY. Start
 * registers a click that sends ShowCampaginMapsCommand with the id. It also binds to BattleModel's
 * maps info, so each update recolours, enables or locks the button and marks the campaign
 * currently being fought. dispose removes that binding.
 */
using UnityEngine;

using teltabex.components;
using teltabex.display;
using teltabex.mvc;

using game.modules.battle.model;
using game.modules.map.commands;

namespace game.modules.map.views.comps
{
    public class WorldCampaginItem : WButton
    {
        public int campaginId;
        public float containerY;

        private BattleModel battleModel;
        public DisplayObject lockFlag;
        public DisplayObject flagFighting;

        protected override void Start()
        {
            base.Start();
            addClickListener(gameObject, _onClick);

            battleModel = mvcCharge.fetchModel<BattleModel>();
            battleModel.addDataBinding(_onMapData, "mapsInfo");

            // Called once directly so the button shows the current state without waiting for a
            // model update.
            _onMapData(null);
        }

        private void _onMapData(object objData)
        {
            // battleModel is null before Start and after dispose, and the handler does nothing
            // then.
            if (battleModel == null)
            {
                return;
            }
            bool bOpen = battleModel.isCampainOpen(campaginId);
            // Closed campaigns are tinted half grey, ignore mouse input and show the lock flag.
            GetComponent<UISprite>().color = bOpen ? new Color(1f, 1f, 1f) : new Color(0.5f, 0.5f, 0.5f);
            mouseEnabled = bOpen;
            lockFlag.visible = !bOpen;
            flagFighting.visible = battleModel.getCurrentFightCampaginId() == campaginId;
        }

        private void _onClick(GameObject go)
        {
            sendCommand<ShowCampaginMapsCommand>(campaginId);
        }

        public override void dispose()
        {
            battleModel.removeDataBinding(_onMapData, "mapsInfo");
            battleModel = null;
            base.dispose();
        }
    }
}
