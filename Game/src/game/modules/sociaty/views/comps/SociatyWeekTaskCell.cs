/*
 * One row of the guild weekly-task list. _updateUI takes a TaskInfoVO and looks up its config in
 * TaskModel by main and sub id. It shows progress, name and reward, plus either a receive button
 * or an uncompleted marker, chosen by the task's status. The receive click asks TaskModel to
 * finish the task. Only TaskType 2 is drawn; any other type just logs an error.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using game.modules.task.models;
using teltabex.components;
using teltabex.display;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.task.models.vo;
using game.common;
using teltabex.assistants.ui;
using teltabex.mvc;
namespace game.modules.sociaty.views.comps
{
    public class SociatyWeekTaskCell : WListItem
    {
        public UILabel txtProgress;
        public UILabel txtName;
        public UILabel txtReward;
        public WButton bnReceive;
        public UISprite unComplate;
        /// <summary>
        /// Kept from the last _updateUI so the receive click knows which task to finish; cleared in
        /// dispose.
        /// </summary>
        TaskInfoVO task;
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            task = objParam as TaskInfoVO;
            if (task.TaskData.TaskType == 2)
            {
                TaskModel taskmodel = (TaskModel)mvcCharge.fetchModel<TaskModel>();

                CTaskSubVO taskDataVo = taskmodel.getCTaskVOById(task.TaskData.TaskMainId, task.TaskData.TaskSubId);
                // When no config is found, the alert is shown and the row keeps whatever it
                // displayed before.
                if (taskDataVo == null)
                {
                    MsgBox.alert(WLanguage.getText("没有任务数据"));
                    return;
                }
                // Progress shows as a heading line followed by current/target, e.g. 3/5.
                txtProgress.text = WLanguage.getText("进度")+"\n" + task.TaskData.CompleteValue + "/" + taskDataVo.taskCompleteValue;
                // The label turns green once CompleteValue reaches the configured target, e.g. at
                // 5/5 or 6/5; at 4/5 it keeps its current color.
                if (task.TaskData.CompleteValue >= taskDataVo.taskCompleteValue)
                {
                    txtProgress.color = new Color(71.0f / 255.0f, 229.0f / 255.0f, 28.0f / 255.0f);
                }
                txtName.text = taskDataVo.taskName;
                txtReward.text = taskDataVo.taskRewardDesc;
                // Status 1 shows the receive button and hides the marker, status 0 does the
                // reverse, and any other status leaves both as they were.
                if (task.TaskData.TaskStatus == 1)
                {
                    unComplate.gameObject.SetActive(false);
                    bnReceive.visible = true;
                }
                else if (task.TaskData.TaskStatus == 0)
                {
                    unComplate.gameObject.SetActive(true);
                    bnReceive.visible = false;
                }
            }
            else
            {
                Debug.LogError("血盟任务界面竟然含有普通任务，这是不正常的！！！");
            }
        }
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnReceive":
                    {
                        TaskModel taskmodel = (TaskModel)mvcCharge.fetchModel<TaskModel>();
                        // Only TaskMainId is sent, with a fixed second argument of 2; the "bnGoto"
                        // case takes no action.
                        taskmodel.requestTaskFinish(this.task.TaskData.TaskMainId, 2);
                    } break;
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
