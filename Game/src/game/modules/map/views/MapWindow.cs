/*
 * Shows the maps of one campaign as a scrolling list, with a label counting one bag item. show
 * stores the campaign id, fills the list, refreshes the label and points the boss guide at the
 * second list entry. Data bindings on BattleModel's maps info and BagModel's items, added in
 * Awake, keep the list and label current until dispose removes them.
 */
using System.Collections.Generic;

using UnityEngine;

using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using teltabex.commands;

using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.guide.view;
using game.modules.mainModule.model;
using game.common.utils;

namespace game.modules.map.views
{
    public class MapWindow : WExclusionaryWindow
    {
        public GuideTrigger guideBoss1;

        private WDynamicList listMaps;
        private BattleModel _battleModel;
        private BagModel m_bagModel;
        private MainModel m_mainModel;
        private int m_nCampaignId;
        public UILabel txtBossTimes;

        protected override void Awake()
        {
            base.Awake();

            disposeOnHide = true;
            _battleModel = mvcCharge.fetchModel<BattleModel>();
            m_mainModel = mvcCharge.fetchModel<MainModel>();
            m_bagModel = mvcCharge.fetchModel<BagModel>();
            // Both bindings are added here and removed in dispose, so they must stay paired with
            // the model references cleared there.
            m_bagModel.addDataBinding(_onBagItemsUpdate, "allItems");

            _battleModel.addDataBinding(_onMapData, "mapsInfo");
        }

        public override void show(object param = null)
        {
            base.show(param);

            // param must be a boxed int. The id is stored before _initMaps, which reads it.
            m_nCampaignId = (int)param;
            _initMaps();
            _onBagItemsUpdate(null);
            // _initGuide runs after _initMaps because it reads item 1 of the filled list, so the
            // list needs at least two entries.
            _initGuide();
        }

        private void _initMaps()
        {
            listMaps = (WDynamicList)getChildByName("listMaps");
            // The 230 spacing here matches the 230 step that _scrollList uses to compute offsets.
            listMaps.setArrangeMethod(-230, true);

            int nMaxCampaginId;
            List<BattleMapVO> mapDatas = _battleModel.getMaps(m_nCampaignId, out nMaxCampaginId);

            // Sorting by descending map id puts the highest ids first, so the RemoveRange below
            // trims from the high-id end.
            mapDatas.Sort(_sortMap);

            // For example, 10 maps with nMaxCampaginId 3 give nShowCounts 5. RemoveRange(0, 5)
            // then drops the five highest ids and keeps the five lowest.
            int nShowCounts = nMaxCampaginId + 2;
            if (mapDatas.Count > nShowCounts)
            {
                mapDatas.RemoveRange(0, mapDatas.Count - nShowCounts);
            }
            game.modules.battle.model.vo.BattleMapVO[] finalMapData = mapDatas.ToArray();
            listMaps.setDataSource(finalMapData);
        }

        private void _initGuide()
        {
            // Item 1 is the second entry in the sorted, trimmed list; its fight-boss button
            // becomes the guide target.
            GameObject goFightBoss = listMaps.getItemAt(1).getChildObjectByName("bnFightBoss");
            guideBoss1.takeOverWho = goFightBoss;
        }

        /// <summary>
        /// Comparison for List.Sort: it returns -1 when a's map id is larger, 0 when they are equal
        /// and 1 otherwise, giving descending id order.
        /// </summary>
        private int _sortMap(BattleMapVO a, BattleMapVO b)
        {
            if (a.mapVO.id > b.mapVO.id)
            {
                return -1;
            }

            if (a.mapVO.id == b.mapVO.id)
            {
                return 0;
            }

            return 1;
        }

        private void _showBossTimes(object objData)
        {
        }

        private void _scrollList(object objParam)
        {
            // The guard returns early once the window is disposed and listMaps has been cleared.
            if (this.disposed)
            {
                return;
            }
            int nLastIndex = (int)objParam;
            // For example, nLastIndex 5 gives -(5 - 2) * 230 = -690, and nLastIndex 2 gives 0.
            float dDeltaY = -(nLastIndex - 2.0f) * 230f;
            Utils.setScrollPanelPositon(listMaps.GetComponent<UIPanel>(), dDeltaY, true);
        }

        private void _onMapData(object objData)
        {
            // The list is rebuilt on maps-info updates only when this window shows the campaign
            // equal to maxCampaginId; other campaigns keep their existing list.
            if (m_nCampaignId == _battleModel.maxCampaginId)
            {
                _initMaps();
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnReturnBattle":
                    sendCommand<OpenWindowCommand>(new WindowVO("BattleWindow", null));
                    break;
                case "bnWorldMap":
                    sendCommand<OpenWindowCommand>(new WindowVO("WorldMap", null));
                    break;
            }
        }

        private void _onBagItemsUpdate(object objData)
        {
            BagItemVO itemData;
            // getItemCounts returns the count for item id 500003 and outputs its record. The
            // record's cdata name and the count fill a localized template.
            int nCounts = m_bagModel.getItemCounts(500003, out itemData);
            txtBossTimes.text = WLanguage.getText("剩余{0}数量：{1}", itemData.cdata.name, nCounts);
        }

        public override void dispose()
        {
            // Bindings are removed before the model fields are nulled, since removal goes through
            // those references.
            _battleModel.removeDataBinding(_onMapData, "mapsInfo");
            m_bagModel.removeDataBinding(_onBagItemsUpdate, "allItems");
            listMaps = null;
            _battleModel = null;
            m_mainModel = null;
            m_bagModel = null;
            base.dispose();
        }
    }
}
