/*
 * Lists the next Mozun score rewards the player has not yet claimed. The list is taken in the
 * model's needScore order, capped at MAX_COUNT entries, and redrawn whenever the model's mozunInfo
 * changes. When nothing is left to claim, the list is hidden and a finished tip is shown. The
 * score label is set only when the window is shown.
 */
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mozun.model;
using game.modules.mozun.views.comps;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using game.modules.mainModule.model;

namespace game.modules.mozun.views
{
    public class MozunPointsRewardWindow : WWindow
    {
        public WDynamicList rankList;
        public UILabel myPoint;
        public DisplayObject finishedTip;

        private MozunModel mozunModel;
        private MainModel mainModel;
        private CMoZunRewardDBModel rewardDbModel;
        private CEquipmentDBModel equipmentDbModel;
        /// <summary>
        /// Upper limit on the rewards listed at once.
        /// </summary>
        private static int MAX_COUNT = 6;
        protected override void Awake()
        {
            base.Awake();
            rankList.setArrangeMethod(-140, true);
            mozunModel = mvcCharge.fetchModel<MozunModel>();
            mainModel = mvcCharge.fetchModel<MainModel>();
            rewardDbModel = mvcCharge.fetchModel<CMoZunRewardDBModel>();
            equipmentDbModel = mvcCharge.fetchModel<CEquipmentDBModel>();
            // Claiming a reward returns fresh mozunInfo, and this binding redraws the list so the
            // claimed entry drops out.
            mozunModel.addDataBinding(_refreshList, "mozunInfo");
        }

        public override void show(object param = null)
        {
            base.show(param);
            myPoint.text = WLanguage.getText("[00baff]我的积分：{0}[-]", mozunModel.mozunInfo.Score);
            _setList();
        }

        private void _refreshList(object objData)
        {
            _setList();
        }

        private void _setList()
        {
            var list = mozunModel.curRewardConfigList;
            var getList = mozunModel.mozunInfo.ScoreRewardGetList;
            var temp = new System.Collections.Generic.List<CMoZunRewardVO>();
            int i = 0;
            // 从前到后只从配置里面筛MAX_COUNT个未领取的装进去
            foreach (var vo in list)
            {
                if (getList.Contains(vo.id))
                {
                    continue;
                }
                temp.Add(vo);
                i++;
                if (i >= MAX_COUNT)
                {
                    break;
                }
            }
            // i counts only unclaimed entries, so 0 means every reward of the period is claimed,
            // or the list is empty.
            if (i > 0)
            {
                finishedTip.visible = false;
                rankList.visible = true;
                rankList.setDataSource(temp.ToArray());
            }
            else
            {
                finishedTip.visible = true;
                rankList.visible = false;
            }

        }

        public override void dispose()
        {
            mozunModel.removeDataBinding(_refreshList, "mozunInfo");
            mozunModel = null;
            mainModel = null;
            rankList = null;
            rewardDbModel = null;
            equipmentDbModel = null;
            base.dispose();
        }
    }
}
