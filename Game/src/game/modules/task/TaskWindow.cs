/*
 * Shows the task list in two tabs, normal and daily, backed by TaskModel. Start binds to the
 * model's TaskListNormal change, wires the normal tab's toggle and draws the list. Each toggle
 * change or model update goes through _refreshTaskList. That method picks the list by currentType,
 * points the reward guide at the first row and refreshes the tab tips. While MainModel reports
 * function 31 as not open, switching away from the normal tab is refused and the tabs are put
 * back.
 */
using System.Linq;
using game.common;
using game.common.components;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.guide.view;
using game.modules.mainModule.model;
using game.modules.task.models;
using game.modules.task.models.vo;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.task
{
    public class TaskWindow : WWindow
    {
        public WButton bnNormal;
        public WButton bnDalay;

        public WDynamicList listTask;

        private TaskModel taskModel;

        /// <summary>
        /// Set false in Start. The first onChange notification after that only flips it to true and
        /// is otherwise ignored.
        /// </summary>
        private bool initOnchange;
        /// <summary>
        /// 0 shows TaskListNormal and 1 shows TaskListDaily. It starts at 0, so the normal list is
        /// drawn first.
        /// </summary>
        private int currentType;
        private UIToggle normal;

        public GuideTrigger guideGetReward;

        protected override void Start()
        {
            base.Start();

            taskModel = mvcCharge.fetchModel<TaskModel>();
            taskModel.addDataBinding(_onDataBack, "TaskListNormal");
            listTask.setArrangeMethod(-170, true);

            normal = bnNormal.GetComponent<UIToggle>() as UIToggle;

            EventDelegate.Add(normal.onChange, _onChange);
            initOnchange = false;

            _refreshTaskList();
        }

        private void _onChange()
        {
            if (!initOnchange)
            {
                initOnchange = true;
                return;
            }
            // A false value on the normal toggle means the other tab is being chosen. A positive
            // step from checkFunctionIsOpen is the level shown in the popup.
            if(!UIToggle.current.value)
            {
                int step = mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(31);

                if(step > 0)
                {
                    // The tab reset is deferred through _callLater, and currentType is not
                    // changed, so the list keeps showing normal tasks.
                    _callLater(_resumeTab, null);

                    PopUpTextManager.getInstance().add(("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", step) + "[-]") as string);
                    return;
                }
            }
            currentType = UIToggle.current.value? 0: 1;
            _refreshTaskList();
        }

        private void _resumeTab(object objParam)
        {
            bnNormal.GetComponent<UIToggle>().value = true;
            bnDalay.GetComponent<UIToggle>().value = false;
        }

        private void showTip()
        {
            getChildByName("bnNormal/tipNormal").visible = taskModel.TipNormal;
            getChildByName("bnDaily/tipDaily").visible = taskModel.TipDaily;
        }

		protected override void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		private void _onDataBack(object objData)
		{
            _refreshTaskList();
		}

        private void _refreshTaskList()
        {
            if (currentType == 0)
            {
                listTask.setDataSource(taskModel.TaskListNormal.ToArray<TaskInfoVO>());

            }
            else
            {
                listTask.setDataSource(taskModel.TaskListDaily.ToArray<TaskInfoVO>());
            }
            // With an empty list the guide keeps whatever target it had before.
            if (listTask.items.Count > 0)
            {
                guideGetReward.takeOverWho = listTask.items[0].getChildObjectByName("bnReceive");
            }
            
            showTip();

        }

		public override void dispose()
		{
            // The binding is removed before the model reference is dropped, so the model no longer
            // calls _onDataBack on a disposed window.
            taskModel.removeDataBinding(_onDataBack, "TaskListNormal");
            taskModel = null;
			
			base.dispose();
		}
	}
}
