/*
 * Shows the guild weekly tasks. Start binds _onDataBack to the TaskModel's "SociatyTaskList" and
 * calls requestTaskData with 2. Each update replaces the list from the model, and dispose removes
 * the binding before clearing taskModel.
 */
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.ui.comps;
using game.modules.task.models;

namespace game.modules.sociaty.views
{
	public class SociatyWeekTaskWindow : WWindow 
	{
		public WDynamicList listTask;
		private TaskModel taskModel;
		
		public SociatyWeekTaskWindow ()
		{
			
		}
		
		protected override void Start ()
		{
			base.Start ();
			taskModel = mvcCharge.fetchModel<TaskModel>();
			taskModel.addDataBinding(_onDataBack,"SociatyTaskList");
			taskModel.requestTaskData(2);
			listTask.setArrangeMethod(-185);
		}
		
		private void _onDataBack(object objData)
		{
			listTask.setDataSource(taskModel.SociatyTaskList.ToArray());
		}
		
		public override void dispose ()
		{
			taskModel.removeDataBinding(_onDataBack,"SociatyTaskList");
			taskModel = null;
			base.dispose ();
		}
	}
}
