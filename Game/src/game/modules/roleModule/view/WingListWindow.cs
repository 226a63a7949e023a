/*
 * Lists every wing skin from the skin config in id order, marking which ones the player owns and
 * which one is equipped, and shows the window on the top layer. show builds the list and binds to
 * RoleModel "WingInfo", so each wing update rebuilds it; hide removes that binding.
 */
using game.common.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using System;
using System.Collections.Generic;
namespace game.modules.roleModule.view
{
    public class WingListWindow : WWindow
    {
        public WDynamicList listWing;
        List<WingVO> wingsData;
        RoleModel roleModel;
        protected override void Awake()
        {
            base.Awake();
            listWing.setArrangeMethod(-203, true);
            roleModel = mvcCharge.fetchModel<RoleModel>();

        }
        public override void show(object param = null)
        {
            base.show(param);
            _showList();
            roleModel.addDataBinding(_onWingInfoUpdate, "WingInfo");
        }
        public override void hide()
        {
            roleModel.removeDataBinding(_onWingInfoUpdate, "WingInfo");
            base.hide();
        }
        private void _onWingInfoUpdate(object objData)
        {
            _showList();
        }
        private void _showList()
        {
            // The list is rebuilt from scratch on each call, so its owned and equipped flags come
            // from the WingInfo current at that moment.
            wingsData = new List<WingVO>();
            CWingSkinDBModel skinDb = mvcCharge.fetchModel<CWingSkinDBModel>();
            Dictionary<int, ObjectVO> skinDict = skinDb.getCollection();
            foreach (KeyValuePair<int, ObjectVO> kvp in skinDict)
            {
                _addWingVo(kvp.Value);
            }
            wingsData.Sort(_compari);
            listWing.setDataSource(wingsData.ToArray());
        }

        /// <summary>
        /// Sorts ascending by skin id; for example, ids 3, 1, 2 come out as 1, 2, 3.
        /// </summary>
        private int _compari(WingVO x, WingVO y)
        {
            if (x.CVo.id < y.CVo.id) return -1;
            if (x.CVo.id > y.CVo.id) return 1;
            return 0;
        }


        private void _addWingVo(ObjectVO vo)
        {
            CWingSkinVO skvo = vo as CWingSkinVO;
            // A skin is unlocked when its id appears in WingInfo.WingSkins. The equipped flag is
            // set only on an unlocked skin matching EquipWingSkinId, and the early return keeps
            // one entry per skin.
            foreach (int i in roleModel.WingInfo.WingSkins)
            {
                if (i == skvo.id)
                {
                    WingVO wvo = new WingVO();
                    wvo.CVo = skvo;
                    wvo.locked = false;
                    if (roleModel.WingInfo.EquipWingSkinId == skvo.id) wvo.hasEquip = true;
                    wingsData.Add(wvo);
                    return;
                }
            }
            // A skin that is not owned is added locked, with hasEquip left at its default.
            WingVO wvo2 = new WingVO();
            wvo2.CVo = skvo;
            wvo2.locked = true;
            wingsData.Add(wvo2);
        }

        protected override void _addToDisplay()
        {
            teltabex.assistants.ui.layers.TopLayer.Instance.add((DisplayObject)(object)this);
        }
    }
}
