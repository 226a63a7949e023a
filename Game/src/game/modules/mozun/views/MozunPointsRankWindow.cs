/*
 * Shows the Mozun points ranking. Each show asks the server for the ranking, and the reply's
 * "mozunRankInfo" notification calls showContent, which builds the rows through
 * MozunModel.getMozunRank. It also fills the entry-score hint and the player's own score and rank.
 */
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mozun.model;
using game.modules.mozun.model.vo;
using game.modules.mozun.views.comps;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using game.modules.mainModule.model;

namespace game.modules.mozun.views
{
    public class MozunPointsRankWindow : WWindow
    {
        public WDynamicList rankList;
        public UILabel myPoint;
        public UILabel myRank;
        public UILabel onRank;

        private MozunModel mozunModel;
        private MainModel mainModel;
        private CMoZunConfigDBModel mozunDbModel;
        private CEquipmentDBModel equipDbModel;

        protected override void Awake()
        {
            base.Awake();
            rankList.setArrangeMethod(-120, true);
            mozunModel = this.mvcCharge.fetchModel<MozunModel>();
            // The list is drawn only from this binding, after the rank reply arrives, not in show.
            mozunModel.addDataBinding(showContent, "mozunRankInfo");
            mainModel = mvcCharge.fetchModel<MainModel>();
            mozunDbModel = mvcCharge.fetchModel<CMoZunConfigDBModel>();
            equipDbModel = mvcCharge.fetchModel<CEquipmentDBModel>();
        }

        public override void show(object param = null)
        {
            base.show(param);
            mozunModel.requestMoZunRank();
        }

        private void showContent(object param = null)
        {
            int myRankIndex = -1;
            // Entry score comes from config entry 1, the same entry the model uses for its
            // activity settings.
            CMoZunConfigVO cam = (CMoZunConfigVO)mozunDbModel.getCollection()[1];
            onRank.text = WLanguage.getText("达到{0}积分即可进入排行榜", cam.baseRankingScore);
            List<MozunRankVO> vo = mozunModel.getMozunRank(out myRankIndex);
            rankList.setDataSource(vo.ToArray());

            myPoint.text = WLanguage.getText("[ffbe57]我的积分：{0}[-]", mozunModel.mozunInfo.Score);
            // -1 is getMozunRank's marker for the player not being on any ranked row; otherwise
            // the row's rank is shown.
            if (myRankIndex == -1)
            {
                myRank.text = WLanguage.getText("[ffbe57]我的排名：未上榜[-]");
            }
            else
            {
                myRank.text = WLanguage.getText("[ffbe57]我的排名：{0}[-]", myRankIndex);
            }
        }

        public override void dispose()
        {
            // Unbinding here stops a disposed window from receiving later rank replies.
            mozunModel.removeDataBinding(showContent, "mozunRankInfo");
            mozunModel = null;
            mainModel = null;
            rankList = null;

            mozunDbModel = null;
            equipDbModel = null;
            base.dispose();
        }
    }
}
