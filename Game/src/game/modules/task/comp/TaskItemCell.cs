/*
 * Renders one task row from a TaskInfoVO. Its main and sub ids are resolved to the configured
 * sub-task, which supplies the name, the reward text and the target value. TaskStatus then chooses
 * between the incomplete marker and the receive button. Clicking that button asks TaskModel to
 * finish the task.
 */
using game.modules.mainModule.model;
using game.modules.config.models;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using game.modules.task.models;
using teltabex.components;
using game.modules.bag.model;
using game.modules.task.models.vo;
using game.modules.config.models.dbvo;

namespace game.modules.task.comp
{
    public class TaskItemCell : WListItem
    {

        public UILabel txtProgress;
        public UILabel txtName;
        public UILabel txtReward;
        public WButton bnReceive;
        public WButton bnGoto;
        public UISprite unComplate;

        private TaskInfoVO task;

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            task = objParam as TaskInfoVO;
            TaskModel mTaskModel = mvcCharge.fetchModel<TaskModel>();
            // If no config entry matches, an alert is raised and the method returns before any
            // label is touched.
            CTaskSubVO data = mTaskModel.getCTaskVOById(task.TaskData.TaskMainId, task.TaskData.TaskSubId);
            if (data == null)
            {
                MsgBox.alert(WLanguage.getText("没有任务数据"), string.Empty, null, string.Empty, null);
                return;
            }
            // Progress reads as done/target. For example, CompleteValue 3 and taskCompleteValue 10
            // give 3/10. Status 1 and unknown statuses overwrite this text below.
            txtProgress.text = WLanguage.getText("进度") + "\n" + task.TaskData.CompleteValue + "/" + data.taskCompleteValue;
            txtName.text = data.taskName;
            txtReward.text = data.taskRewardDesc;

			
			// Status 0 shows the incomplete marker. Status 1 shows the receive button with a
			// fixed-color finished label. Any other value hides both and uses the same color.
			switch (task.TaskData.TaskStatus)
            {
                case 0:
                    bnReceive.visible = false;
                    unComplate.gameObject.SetActive(true);
                    break;
                case 1:
                    bnReceive.visible = true;
                    unComplate.gameObject.SetActive(false);
                    txtProgress.color = new UnityEngine.Color((float)71f/255f, (float)229f/255f, (float)28f/255f);
                    txtProgress.text = WLanguage.getText("进度\n已完成");
                    break;
                default:
                    bnReceive.visible = false;
                    unComplate.gameObject.SetActive(false);
                    txtProgress.color = new UnityEngine.Color((float)71f / 255f, (float)229f / 255f, (float)28f / 255f);
                    txtProgress.text = WLanguage.getText("进度\n未知");
                    break;
            }
            
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnReceive":
                    // Only the main task id is sent, with a fixed second argument of 1. It uses
                    // the task cached by the latest _updateUI.
                    mvcCharge.fetchModel<TaskModel>().requestTaskFinish(task.TaskData.TaskMainId, 1);
                    break;
                case "bnGoto":
                    break;
            }
        }

        public override void dispose()
        {
            task = null;

            base.dispose();
        }
    }
}
