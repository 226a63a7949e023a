/*
 * Shows the arena ranking list. Opening the window asks PalaistraModel for ranks 1 to 10. Refresh
 * takes the ranking reply, sorts its entries by ascending AthleticRanking and hands them to the
 * dynamic list.
 */
using UnityEngine;
using teltabex.mvc;
using game.modules.palaistra.model;
using teltabex.assistants.ui.comps;
using game.service.data;
using teltabex.assistants.ui;
using System.Collections.Generic;



namespace game.modules.palaistra.views
{
    public class PalaistraListWindow : WWindow
    {
        private WDynamicList mAIList;
        private PalaistraModel mPalaistraModel;

        protected override void Awake()
        {
            base.Awake ();
            mPalaistraModel = mvcCharge.fetchModel<PalaistraModel>();
            mAIList = getChildComponentByName<WDynamicList>("AIList");
            mAIList.setArrangeMethod(-180, true);
        }

        public override void show(object param = null)
        {
            base.show(param);
            mPalaistraModel.request_MsgGetAthleticRankingInfoData(1, 10);
        }

       public void Refresh( object Param)
        {
            MsgGetAthleticRankingInfoResult msgresult  = Param as MsgGetAthleticRankingInfoResult;
            List<StrucRoleAthleticRankingInfo> mList= msgresult.Enemys;
            // Sorts the reply's own list in place with the model's comparison, so rank 1 comes
            // first.
            mList.Sort(mPalaistraModel._sortOnRank);
            mAIList.setDataSource(mList.ToArray());
        }


        
    }
}
