/*
 * Spawns pop-up battle text inside the DisplayObject on the same GameObject. add clones the
 * txtTemp template, gives it depth 21 and the supplied data, places it at y 40 in the container
 * and starts its tween.
 */
using UnityEngine;



using game.common;
using teltabex.assistants.ui;
using teltabex.display;
using game.modules.sociaty.model;
using game.modules.battle.views.comps;

namespace game.modules.sociaty.views.comps
{
    public class SociatyFightingTextManager : MonoBehaviour
    {
        DisplayObject m_container;
        public BattleFightPopUpText txtTemp;

        void Awake()
        {
            m_container = this.gameObject.GetComponent<DisplayObject>();       
        }

        public void add(BattleFightPopUpTextVO vo)
        {
            BattleFightPopUpText temp = (BattleFightPopUpText)GameObject.Instantiate(txtTemp);
            temp.standaloneDepth = 21;
            temp.setData(vo);
            m_container.addChild(temp);
            temp.y = 40;
            temp.doTween();
        }
    }
}
