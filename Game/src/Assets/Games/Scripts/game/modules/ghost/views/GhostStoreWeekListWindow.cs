/*
 * Lists every CPetShopWeekRandomVO held by CPetShopWeekRandomDBModel. On Start it copies each
 * value of the model's collection into an ArrayList, in the dictionary's enumeration order, and
 * gives that list to the WList as its data source.
 */
using game.modules.config.models;
using game.modules.config.models.dbvo;
using System.Collections;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace Assets.Games.Scripts.game.modules.ghost.views
{
    public class GhostStoreWeekListWindow : WWindow
    {
        public WList list;
        public GhostStoreWeekListWindow() { }

        protected override void Start()
        {
            base.Start();
            CPetShopWeekRandomDBModel db = mvcCharge.fetchModel<CPetShopWeekRandomDBModel>();
            Dictionary<int, global::game.common.vo.ObjectVO> kv = db.getCollection();
            ArrayList source = new ArrayList();
            foreach (KeyValuePair<int, global::game.common.vo.ObjectVO> node in kv)
            {
                // The "as" cast yields null for a value of any other type, and that null is still
                // added to the source.
                CPetShopWeekRandomVO vo = node.Value as CPetShopWeekRandomVO;
                source.Add(vo);
            }
            list.setDataSource(source);
        }
    }
}
