/*
 * A window that lists the config sub-tasks under main id 3, ordered by sub id. Its progress bar
 * height follows `TaskModel.Day7LastIndex`. It re-renders its items whenever the model updates the
 * "Day7Task" binding. The claim button sends a finish request for the current `Day7Task`. It is
 * placed on the top layer, and hiding it sends `PromotionWindowClosedCommand` with 1002.
 */
using UnityEngine;
using teltabex.display;
using game.common.utils;
using teltabex.vo;
using teltabex.commands;
using teltabex.mvc;
using System.Collections.Generic;
using teltabex.assistants.ui.comps;
using teltabex.assistants.ui.layers;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.mainModule.model;
using game.modules.task.models;
using System;
using teltabex.assistants.ui;
using game.modules.bag.model;
using game.modules.promotion.commands;

namespace game.modules.task.views
{
	public class Day7RewardWindow : WWindow
	{
		public WList listItem;
		public UISprite progressBar;

		
		private TaskModel m_taskModel;

		protected override void Awake ()
		{
			base.Awake ();
			
			m_taskModel = mvcCharge.fetchModel<TaskModel> ();
			
			// The binding is added at `Awake`, so refreshes can arrive before the window is shown;
			// `_onRefresh` guards for that.
			m_taskModel.addDataBinding (_onRefresh, "Day7Task");
		}

		protected override void _addToDisplay ()
		{
			
			
			TopLayer.Instance.add (this);
		}

		private void _onRefresh (object objData)
		{
 			if (listItem == null) {
				//如果界面没有打开时，就不要进行刷新
				return;
			}
 			// Items are only forced to redraw; the data source is rebuilt in `_updateUI`.
 			foreach (WListItem item in listItem.items) {
 				item.forceUpdateUI ();
 			}

		}
		
		private void _updateUI ()
		{
			Dictionary<int, CTaskSubVO> dic = m_taskModel.getCTaskVOListByMainId (3);
			List<CTaskSubVO> VoDay7Lists = new List<CTaskSubVO> ();
			foreach (KeyValuePair<int, CTaskSubVO> vv in dic) {
				VoDay7Lists.Add (vv.Value);
			}
			VoDay7Lists.Sort (_sortCTaskVO);
			
			listItem.setDataSource (VoDay7Lists.ToArray ());
			
			// With status 2 the index already points one step ahead, so it is stepped back.
			// `Day7LastIndex` 5 and status 2 give 4, and a height of 130 × 3 = 390.
			int curindex = m_taskModel.Day7LastIndex;
			if (m_taskModel.Day7Task.TaskData.TaskStatus == 2) {
				curindex = m_taskModel.Day7LastIndex - 1;
			}
			progressBar.height = 130 * (curindex - 1);
			
		}
		
		
		public override void show (object param = null)
		{
			base.show (param);
			_updateUI ();
			
		}
		
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			if (objTarget.name == "bnGet") {
				
				
				// The bag check runs only when today's reward has equipment, and it is passed that
				// count minus one.
				if(m_taskModel.Day7TodayEquipCount > 0 && mvcCharge.fetchModel<BagModel>().checkBagFull(m_taskModel.Day7TodayEquipCount - 1))
				{
					PopUpTextManager.getInstance().add(WLanguage.getText("你的背包空间不足，可先熔铸装备，再尝试领取！" ));
					return;		
				}
				
				// Uses the default request type 1, so the finish reply will not trigger a guild
				// task refresh.
				m_taskModel.requestTaskFinish (m_taskModel.Day7Task.TaskData.TaskMainId);
			}
		}
		
		


		
		private int _sortCTaskVO (CTaskSubVO x, CTaskSubVO y)
		{
			if (x.taskSubId > y.taskSubId) {
				return 1;
			} else if (x.taskSubId < y.taskSubId) {
				return -1;
			}
			return 0;
		}
		
		public override void hide ()
		{
			sendCommand<PromotionWindowClosedCommand> (1002);
			
			base.hide ();
		}
		
	}
}
