/*
 * Shows the sign-in calendar. Start requests task data and lays out the sign-in task's sub-tasks
 * in a four-column grid, sorted by sub-task key. It then shows the signed-day count and scrolls
 * toward the current row. A SignInLast binding keeps the count label current, and dispose removes
 * that binding.
 */
using System.Linq;
using game.common;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.loginModule.commands;
using game.modules.task.models;
using game.modules.task.models.vo;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.task.views
{
    public class SignInWindow : WWindow
    {
        public WDynamicList listTask;

        public UILabel txtCount;
        public UILabel txtTitle;

        private TaskModel taskModel;

		protected override void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		protected override void Start()
		{
			base.Start();
			taskModel = mvcCharge.fetchModel<TaskModel>();
			// The SignInTask read right after comes from whatever the model already holds. If it
			// is null, the list stays empty and no binding is added.
			taskModel.requestTaskData();
			listTask.setArrangeMethod(_listArrange);

			TaskInfoVO info = taskModel.SignInTask;
			if (info == null)
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("没有任务数据"));
				return;
			}
			var ctaskVO = taskModel.getCTaskVOListByMainId(info.CData.taskMainId);
			int[] keysArray = ctaskVO.Keys.ToArray();
			CTaskSubVO[] tempArray = ctaskVO.Values.ToArray();
			// Sorts the values by their keys. For example, keys {3,1,2} yield cells in key order
			// 1, 2, 3.
			System.Array.Sort<int, CTaskSubVO>(keysArray, tempArray);
			listTask.setDataSource(tempArray);

			taskModel.addDataBinding(_onDayChange, "SignInLast");
			txtCount.text = WLanguage.getText("已累计签到{0}天", taskModel.SignInLast - 1);

			int line = taskModel.SignInLast / 4 - 2;
			if (line > 0)
				Utils.setScrollPanelPositon(listTask.GetComponent<UIPanel>(), line * 180, true);
		}

		public override void hide()
		{
			sendCommand<game.modules.promotion.commands.PromotionWindowClosedCommand>(1001);
			base.hide();
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
				case "bnHelp":
					sendCommand<ShowHelpWindowCommand>(10011);
					break;
				default:
					break;
			}
		}

		private void _onDayChange(object objData)
		{
			txtCount.text = WLanguage.getText("已累计签到{0}天", taskModel.SignInLast - 1);
		}

		public override void dispose()
		{
			taskModel.removeDataBinding(_onDayChange, "SignInLast");
			base.dispose();
		}

		/// <summary>
		/// Cell i sits in column i%4 and row i/4. For example, i=5 gives x = 150-226 = -76 and y =
		/// -180.
		/// </summary>
		private Vector2 _listArrange(int i)
		{
			return new Vector2()
			{
				x = (float)(i % 4 * 150 - 226),
				y = (float)(-(i / 4) * 180)
			};
		}
    }
}
