/*
 * Forwards a boxed bool to the main view's task-finished effect. The `param` must be a bool, or
 * the cast throws. `TaskModel` sends `true` for each reply task with status 1, and
 * `checkNewTasksToFinish` sends its combined flag.
 */
using teltabex.assistants.ui.layers;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.commands;
using teltabex.vo;
using UnityEngine;
using game.modules.mainModule.views;
using game.modules.task.models;
using game.modules.task.models.vo;
using game.service;
using game.service.data;
using game.service.socket;
using System.Xml.Serialization;
using game.modules.bag.model;
using game.modules.config.models;
using game.common.utils;

namespace game.modules.task
{
	public class TaskFinishedCommand : WCommand
	{
		public TaskFinishedCommand ()
		{
		}
		
		public override void execute (object param)
		{
			MainView mv = mvcCharge.fetchView ("MainView") as MainView;
			
			mv.showTaskFinishedEffect ((bool)param);
			
			base.execute (param);
		}
	}
}
