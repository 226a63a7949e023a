/*
 * Renders one grab target in the mozun grab list from an enemy row: name, level, fight power, role
 * icon, star bar, and the reward text the model gives for that star count. Its two buttons compare
 * the player's remaining grab count with the config cost. If the player has enough, they ask the
 * model to grab that enemy by its index, using mode 0 for normal and 1 for advanced.
 */
using teltabex.display;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.commands;
using game.common;
using game.common.components;
using game.common.utils;
using game.modules.battle.commands;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.mozun.model;
using game.modules.store.views;
using game.service.data;
using game.service;

namespace game.modules.mozun.views.comps
{
	public class MozunQiangduoItem: teltabex.assistants.ui.comps.WListItem
	{
        /// <summary>
        /// 星级
        /// </summary>
        public UISprite stars;

        /// <summary>
        /// 标志
        /// </summary>
        public UISprite iocnSymbol;

        /// <summary>
        /// 抢夺奖励
        /// </summary>
        public UILabel txtReward;

        /// <summary>
        /// 名字
        /// </summary>
        public UILabel txtName;

        /// <summary>
        /// 等级
        /// </summary>
        public UILabel txtLv;

        /// <summary>
        /// 战斗力
        /// </summary>
        public UILabel txtFightPower;
      
        private MozunModel _mozunModel;

        /// <summary>
        /// Every use below reads the row through this cast, so the click handlers act on whatever
        /// data the item was last updated with.
        /// </summary>
        private StructRobMoZunInfo.StructEnemy info { get { return (StructRobMoZunInfo.StructEnemy)data; } }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            // The model is fetched here rather than in Awake, so the click handlers rely on
            // _updateUI having run at least once.
            _mozunModel = mvcCharge.fetchModel<MozunModel>();

            txtName.text = info.Enemy.RoleName;
            txtFightPower.text = WLanguage.getText("战斗力：{0}", info.Enemy.FightPower);
            txtLv.text = "Lv." + info.Enemy.Level;
            // The star bar width is the star count times 31, so 3 stars gives 93.
            stars.width = info.MoZunStars * 31;
            string reward = _mozunModel.getGrabRewardsDesc(info.MoZunStars);
            txtReward.text = reward;

            // Icon
            iocnSymbol.spriteName = mvcCharge.fetchModel<MainModel>().getRoleIcon(info.Enemy.Profession, info.Enemy.Sex);
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            
            switch (objTarget.name)
            {
                case "bnNormalAttack":
                    _noramlGrab();
                    break;

                case "bnAdvAttack":
                    _advGrab();
                    break;

                default:
                    break;
            }
        }

        private void _advGrab()
        {
            // Advanced grabs check specialRobNeedEnergy and normal grabs check
            // normalRobNeedEnergy, both against the shared RobReEnergy. The request carries the
            // enemy's MoZunEnemyIndex, not its list position.
            if (_mozunModel.grabInfo.RobReEnergy < _mozunModel.cMoZunConfig.specialRobNeedEnergy)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要更多的抢夺次数") + "[-]");
                return;
            }

            _mozunModel.requestGrabMozun(1, info.MoZunEnemyIndex);
        }

        private void _noramlGrab()
        {
            if (_mozunModel.grabInfo.RobReEnergy < _mozunModel.cMoZunConfig.normalRobNeedEnergy)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要更多的抢夺次数") + "[-]");
                return;
            }

            _mozunModel.requestGrabMozun(0, info.MoZunEnemyIndex);
        }
	}
}
