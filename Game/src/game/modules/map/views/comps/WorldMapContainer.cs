/*
 * Lets the player drag the world map vertically, clamped between 0 and 454. Start places the
 * container at the containerY of the child named "campagin" plus BattleModel's maxCampaginId, when
 * such a child exists. A press adds a per-frame _doDrag callback to EnterFrame and a release
 * removes it. dispose also removes it, so the callback does not outlive the container.
 */
using UnityEngine;

using teltabex.assistants.manager;
using teltabex.mvc;

using game.modules.battle.model;

namespace game.modules.map.views.comps
{
    public class WorldMapContainer : WComponent
    {
        private const float CONTAINER_MAX_POS_Y = 454f;
        private const float CONTAINER_MIN_POS_Y = 0f;

        private float m_dMouseY;

        protected override void Start()
        {
            base.Start();

            addPressListener(gameObject, _onPress);
            
            int nCampaginId = mvcCharge.fetchModel<BattleModel>().maxCampaginId;
            // For example, maxCampaginId 4 looks up the child "campagin4"; if it is missing, y
            // stays unchanged.
            WorldCampaginItem locateItem = getChildComponentByName<WorldCampaginItem>("campagin" + nCampaginId);
            if (locateItem != null)
            {
                this.y = locateItem.containerY;
            }

        }

        private void _onPress(GameObject go, bool state)
        {
            if (state)
            {
                _startDrag();
            }
            else
            {
                _endDrag();
            }
        }

        private void _startDrag()
        {
            m_dMouseY = _getMouseY();
            EnterFrame.Instance.add(_doDrag, null);
        }

        private float _getMouseY()
        {
            return Input.mousePosition.y;
        }

        private void _endDrag()
        {
            EnterFrame.Instance.remove(_doDrag);
        }

        private void _doDrag(object objParam)
        {
            float nCurrentMouseY = _getMouseY();
            // The container moves by the mouse movement since the last frame, then the result is
            // clamped. For example, y 100 with last mouse 300 and current 350 gives 150. A result
            // of 500 clamps to 454, and -20 clamps to 0.
            float dNewY = this.y + nCurrentMouseY - m_dMouseY;

            dNewY = Mathf.Min(CONTAINER_MAX_POS_Y, dNewY);
            dNewY = Mathf.Max(CONTAINER_MIN_POS_Y, dNewY);
            this.y = dNewY;
            // Storing the current mouse y makes each frame apply only the new movement.
            m_dMouseY = nCurrentMouseY;
        }

        public override void dispose()
        {
            _endDrag();
            base.dispose();

        }

    }
}
