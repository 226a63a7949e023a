/*
 * Draws one sign-in day from a CTaskSubVO and handles clicks on it. Only one reward is shown, with
 * money preferred over gold and gold over the first item. The cell's list index is compared with
 * TaskModel.SignInToday and SignInLast. That comparison labels today, hides the signed mask on
 * later days and decides whether a click signs in or only opens an item tip.
 */
using game.common;
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.loginModule.models;
using game.modules.task.models;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.task.views.comp
{
    public class SignInItemCell : WListItem
    {
        public UISprite quality;
        public UISprite icon;
        public UILabel txtCount;

        public UILabel txtDay;

        public DisplayObject vipDouble;
		public DisplayObject signTipFlag;

		private CEquipmentVO reward;

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            addClickListener(gameObject, _onClick);
            var data = objParam as CTaskSubVO;
            TaskModel taskModel = mvcCharge.fetchModel<TaskModel>();
            CEquipmentDBModel equipModel = mvcCharge.fetchModel<CEquipmentDBModel>();
            reward = null;
            int count = 0;

			signTipFlag.visible = false;

			// Money takes precedence even when gold or items are also set, so those are then not
			// shown in this cell.
			if (data.taskAwardMoney > 0)
            {
                reward = equipModel.getCEquipmentVO(500080);
                count = data.taskAwardMoney;

            }
            else if(data.taskAwardGold > 0)
            {
                reward = equipModel.getCEquipmentVO(500088);
                count = data.taskAwardGold;
            }
            else
            {
                reward = equipModel.getCEquipmentVO(data.taskAwardItemID1);
                count = data.taskAwardItemCounts1;
            }

            // The VIP label is shown only when vipdoublelevel is positive, and the level is passed
            // into the localized text.
            if(data.vipdoublelevel > 0)
            {
                vipDouble.getChildComponentByName<UILabel>("txtLevel").text = WLanguage.getText("[ffff00]V{0}[-]双倍", data.vipdoublelevel);
                vipDouble.visible = true;
            }

            quality.spriteName = "quality" + reward.baseQuality;
            icon.spriteName = reward.icon;
            txtCount.text = "x" + count;
            // indexOfList is zero-based, so list index 0 is day 1.
            if (indexOfList + 1 == taskModel.SignInToday)
            {
                txtDay.text = WLanguage.getText("今天");
				signTipFlag.visible = true;
            }
            else
            {
                txtDay.text = WLanguage.getText("第{0}天", indexOfList + 1);

            }
            // The mask stays on for indexes up to SignInLast-2. For example, SignInLast 5 leaves
            // days 1 to 4 masked, which matches the window's count of SignInLast minus one signed
            // days.
            if (indexOfList + 2 > taskModel.SignInLast)
            {
                getChildByName("mask").visible = false;
                getChildByName("selected").visible = false;
            }
            
        }

        private void _onClick(UnityEngine.GameObject go)
        {
            TaskModel taskModel = mvcCharge.fetchModel<TaskModel>();

            // Once the task status is 2, every click only shows the reward tip.
            if (taskModel.SignInTask.TaskData.TaskStatus == 2)
            {
                sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", reward));
                return;
            }

            // Only the cell at index SignInLast-1, the first unmasked day, sends the finish
            // request. It masks itself right away without waiting for a model update.
            if (indexOfList + 1 == taskModel.SignInLast)
            {
                CTaskSubVO data = this.data as CTaskSubVO;
                taskModel.requestTaskFinish(data.taskMainId, 1);
                getChildByName("mask").visible = true;
                getChildByName("selected").visible = true;
				signTipFlag.visible = false;
			}
            else
            {
                sendCommand<OpenWindowCommand>(new teltabex.vo.WindowVO("ItemTipWindow", reward));
            }

        }


    }

}
