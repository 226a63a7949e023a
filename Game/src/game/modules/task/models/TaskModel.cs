/*
 * Holds the player's task state and the task config index. On init it groups every config sub-task
 * by main id, then by sub id. It collects category 1 rows as the VIP table, sorted by main id, and
 * registers handlers for socket messages 130, 131 and 132. A 130 reply rebuilds the lists for
 * request type 1 (normal, daily, VIP, sign-in, day-7) or type 2 (guild tasks). A 131 reply shows
 * reward popups and, for type 2, re-requests the guild list. A 132 message patches single tasks.
 * Views read the public fields and subscribe through `updateBinding` names.
 */
using System;
using System.Collections.Generic;
using teltabex.mvc;
using teltabex.commands;
using game.common.model;
using teltabex.vo;
using game.modules.config.models.dbvo;
using UnityEngine;
using game.modules.mainModule.views;
using game.modules.task.models;
using game.modules.task.models.vo;
using game.service;
using game.service.data;
using game.service.socket;
using System.Xml.Serialization;
using game.modules.bag.model;
using teltabex.assistants.ui;
using game.modules.config.models;
using System.Linq;
using game.modules.mainModule.model;
using game.common.utils;

namespace game.modules.task.models
{
	public class TaskModel : BradaVikModel
	{

		private int CharacterId;
		/// <summary>
		/// 普通任务和每日任务分开存储，用于红点提示判断
		/// </summary>
		public List<TaskInfoVO> TaskListNormal;
		public bool TipNormal;
		public List<TaskInfoVO> TaskListDaily;
		public bool TipDaily;
		public TaskInfoVO SignInTask;
		public int SignInLast;
		public int SignInToday;
		public TaskInfoVO Day7Task;
		public int Day7LastIndex = 8;
		public bool Day7New;
		public int Day7TodayEquipCount;
		public List<TaskInfoVO> TaskListVIP;
		public bool vipNewFlag = false;
		public List<TaskInfoVO> SociatyTaskList;
		private int TaskType;
		/// <summary>
		/// Main id to (sub id to config row); used by `getCTaskVOById` and
		/// `getCTaskVOListByMainId`.
		/// </summary>
		private Dictionary<int, Dictionary<int, CTaskSubVO>> mainDic;
		List<CTaskSubVO> m_vipCData;
		
		
		private void _initTaskCData ()
		{
			m_vipCData = new List<CTaskSubVO> ();
			
			CTaskSubDBModel taskDB = mvcCharge.fetchModel<CTaskSubDBModel> ();
			mainDic = new Dictionary<int, Dictionary<int, CTaskSubVO>> ();
			foreach (KeyValuePair<int, game.common.vo.ObjectVO> vv in taskDB.getCollection()) {
				CTaskSubVO tempTask = (CTaskSubVO)vv.Value;
				Dictionary<int, CTaskSubVO> subDic;
				if (mainDic.TryGetValue (tempTask.taskMainId, out subDic)) {
					// `Dictionary.Add` throws if two config rows share the same main and sub id.
					subDic.Add (tempTask.taskSubId, tempTask);
				} else {
					subDic = new Dictionary<int, CTaskSubVO> ();
					mainDic.Add (tempTask.taskMainId, subDic);
					subDic.Add (tempTask.taskSubId, tempTask);
				}
				if (tempTask.category == 1) {
					m_vipCData.Add (tempTask);
				}
					
					
			}
			m_vipCData.Sort (_sortVipCTask);
			// With VIP rows sorted ascending, the highest level is the last index; five rows give
			// a maximum of 4.
			mvcCharge.fetchModel<MainModel> ().maxVipLevel = m_vipCData.Count - 1;
		}

		private int _sortVipCTask (CTaskSubVO a, CTaskSubVO b)
		{
			return a.taskMainId - b.taskMainId;
		}

		/// <summary>
		/// Returns true as soon as any VIP task with status 1 matches a VIP config main id.
		/// `vipNewFlag` and its binding change only when the result differs from the stored flag.
		/// </summary>
		private bool _chackVipReward ()
		{
			if (TaskListVIP == null) {
				return false;
			}
			int vipLv = mvcCharge.fetchModel<MainModel> ().vipInfo.Level;
			foreach (TaskInfoVO v in TaskListVIP) {
				foreach (CTaskSubVO cv in m_vipCData) {
					if (v.TaskData.TaskMainId == cv.taskMainId && v.TaskData.TaskStatus == 1) {
						//有VIP奖励可以领
						if (!vipNewFlag) {
							vipNewFlag = true;
							updateBinding ("vipNewFlag");
						}

						return true;
					}
				}

			}
			if (vipNewFlag) {
				vipNewFlag = false;
				updateBinding ("vipNewFlag");
			}
			return false;
		}

		public CTaskSubVO getVipCData (int vipLv)
		{
			if (m_vipCData == null) {
				return null;
			}
			if (vipLv < 0 || vipLv >= m_vipCData.Count) {
				return null;
			}
			// Levels index the sorted VIP table directly, so level 0 is the row with the smallest
			// main id.
			return m_vipCData [vipLv];
		}

		public CTaskSubVO getCTaskVOById (int mainID, int subID)
		{
			if (mainDic == null) {
				return null;
			}
			CTaskSubVO task = null;
			Dictionary<int, CTaskSubVO> subdic;
			if (mainDic.TryGetValue (mainID, out subdic)) {
				subdic.TryGetValue (subID, out task);
			}
			return task;
		}
		
		public Dictionary<int, CTaskSubVO> getCTaskVOListByMainId (int mainID)
		{
			if (mainDic == null) {
				return null;
			}
			Dictionary<int, CTaskSubVO> subdic;
			mainDic.TryGetValue (mainID, out subdic);
			return subdic;
		}
		
		/// <summary>
		/// `_initTaskCData` runs before the handlers are added, so lookups have the index ready by
		/// the time any reply arrives.
		/// </summary>
		protected override void _initModel ()
		{
			base._initModel ();
			_initTaskCData ();
			CharacterId = mvcCharge.fetchModel<MainModel> ().roleId;

			addSocketCallBack (130, _onTaskDataBack);

			//向server发出完成任务请求时
			addSocketCallBack (131, _onTaskFinished);

			//向server发送任务状态同步错误时
			
			addSocketCallBack (132, _onTaskSyncStatus);
		}
		//请求任务数据
		public void requestTaskData ()
		{
			MsgGetRoleTaskData msg = new MsgGetRoleTaskData ();
			msg.RequestType = 1;//客户端发发送1，为请求普通任务所有信息
			msg.CharacterId = CharacterId;
			sendSocket (130, msg);
		}
		//请求任务数据，传入TaskType才能更新其他两块信息
		public void requestTaskData (int TaskType)
		{
			MsgGetRoleTaskData msg = new MsgGetRoleTaskData ();
			msg.RequestType = TaskType;//1为请求普通任务所有信息,2为请求血盟任务所有信息
			msg.CharacterId = CharacterId;
			sendSocket (130, msg);
		}
		//请求任务数据返回
		private void _onTaskDataBack (SocketReceivedCommandCell cell)
		{
			
			MsgGetRoleTaskResult msg = cell.getData<MsgGetRoleTaskResult> ();
			
			// Any result other than the exact string "TRUE" only shows the localized error, and
			// the stored lists stay as they were.
			if (msg.Result != "TRUE") {
				MsgBox.alert ("[FF2F2F]" + WLanguage.getText (msg.ResultMsg) + "[-]");
			} else {
				// This is shared with `requestTaskFinish`; whichever ran last decides whether
				// `_onTaskFinished` refreshes the guild list.
				TaskType = msg.RequestType;
				if (msg.RequestType == 1) {
					CTaskSubDBModel taskDB = mvcCharge.fetchModel<CTaskSubDBModel> ();
					// Type 1 replaces all three lists and clears both tip flags, so the reply is
					// taken as the full set of tasks.
					TaskListNormal = new List<TaskInfoVO> ();
					TaskListDaily = new List<TaskInfoVO> ();
					TaskListVIP = new List<TaskInfoVO> ();
					TipNormal = false;
					TipDaily = false;
					foreach (StructTaskInfo t in msg.AllTaskInfo) {
						TaskInfoVO tvo = new TaskInfoVO ();
						tvo.TaskData = t;
						// Config rows are keyed as main id × 1000 + sub id; main 12, sub 3 gives
						// 12003. The key is unique only while sub ids stay below 1000.
						CTaskSubVO TaskCData = taskDB.getCTaskSubVO (t.TaskMainId * 1000 + t.TaskSubId);
						tvo.CData = TaskCData;
						
						switch (TaskCData.category) {
						
							case 2:
							//7天 签到
							SignInTask = tvo;
							SignInToday = t.TaskSubId;
							if (t.TaskStatus == 2) {
								// Status 2 points one step past the current sub id; sub 4 with
								// status 2 gives 5, and any other status gives 4.
								SignInLast = t.TaskSubId + 1;
							} else {
								SignInLast = t.TaskSubId;
							}
							updateBinding ("SignInTask");
							updateBinding ("SignInLast");
							break;
						case 3:
							Day7Task = tvo;
							if(t.TaskStatus == 2)
							{
								Day7LastIndex = t.TaskSubId + 1;
								Day7New = false;
							}else{
								Day7LastIndex = t.TaskSubId;
								Day7New = true;
							}

							updateBinding("Day7Task");
							updateBinding("Day7LastIndex");
							break;
						case 1:
							TaskListVIP.Add (tvo);
							break;
						default:
							//普通 日常
							if (TaskCData.repeated == 0) {
								// Only tasks with status below 2 are kept in the lists. Status 1
								// also raises the tip flag and fires a `TaskFinishedCommand` once
								// per such task.
								if (t.TaskStatus < 2) {
									TaskListNormal.Add (tvo);
								}
								if (t.TaskStatus == 1) {
									sendCommand<TaskFinishedCommand> (true);
									TipNormal = true;
								}
							} else {
								if (t.TaskStatus < 2) {
									TaskListDaily.Add (tvo);
								}
								if (t.TaskStatus == 1) {
									sendCommand<TaskFinishedCommand> (true);
									TipDaily = true;
								}
								
							}
							break;
						}
					}
					TaskListNormal.Sort (_sortTask);
					TaskListDaily.Sort (_sortTask);
					
					_chackVipReward ();
					updateBinding ("TaskListNormal");
				
				} else if (msg.RequestType == 2) {
					CTaskSubDBModel taskDB = mvcCharge.fetchModel<CTaskSubDBModel> ();
					SociatyTaskList = new List<TaskInfoVO> ();
					foreach (StructTaskInfo t in msg.AllTaskInfo) {
						TaskInfoVO tvo = new TaskInfoVO ();
						tvo.TaskData = t;
						CTaskSubVO TaskCData = taskDB.getCTaskSubVO (t.TaskMainId * 1000 + t.TaskSubId);
						tvo.CData = TaskCData;
						bool finished = false;
						// A guild task is dropped when this character's id appears among the roles
						// that finished it.
						foreach (int i in t.AllFinishTaskRole )
						{
							if(i == CharacterId)
							{
								finished = true;
								break;
							}
						}
						
						if (finished) {
							NGUIDebug.Log("跳过这个血盟任务，已经完成了，任务名称：" + TaskCData.taskName);
						} else {
							SociatyTaskList.Add(tvo);
						}
					}
					SociatyTaskList.Sort (_sortTask);
					mvcCharge.fetchModel<BagModel> ().requestBagInfo ();
					// `SociatyModel` receives the same list instance, not a copy.
					mvcCharge.fetchModel<game.modules.sociaty.model.SociatyModel> ().SociatyTaskList = SociatyTaskList;
					updateBinding ("SociatyTaskList");
				}
			}
		}
		
		/// <summary>
		/// Orders tasks by descending status, so status 1 entries come before status 0. `List.Sort`
		/// is not stable, so equal statuses may reorder.
		/// </summary>
		private int _sortTask (TaskInfoVO x, TaskInfoVO y)
		{
			if (x.TaskData.TaskStatus > y.TaskData.TaskStatus) {
				return -1;
			} else if (x.TaskData.TaskStatus < y.TaskData.TaskStatus) {
				return 1;
			}
			return 0;
		}

		public void requestTaskFinish (int TaskId, int taskType = 1)
		{
			MsgFinishRoleTaskData msg = new MsgFinishRoleTaskData ();
			
			msg.CharacterId = CharacterId;
			msg.RequestType = taskType;
			// Remembered so the 131 reply knows whether to re-request guild tasks.
			TaskType = taskType;
			msg.TaskMainID = TaskId;
			sendSocket (131, msg);
		}
		
		private void _onTaskFinished (SocketReceivedCommandCell cell)
		{
			
			MsgFinishRoleTaskResult msg = cell.getData<MsgFinishRoleTaskResult> ();
			
			if (msg.Result != "TRUE") {
				PopUpTextManager.getInstance ().add ("[FF2F2F]" + WLanguage.getText (msg.ResultMsg) + "[-]");

			} else {
				if (msg.AwardExp > 0) {
					PopUpTextManager.getInstance ().add (WLanguage.getText ( "获得经验：{0}" , msg.AwardExp), new Color (0f, 1f, 0f));
				}
				if (msg.AwardMoney > 0) {
					PopUpTextManager.getInstance ().add (WLanguage.getText ( "获得银币：{0}" , msg.AwardMoney), new Color (0f, 1f, 0f));
				}
				if (msg.AwardGold > 0) {
					PopUpTextManager.getInstance ().add (WLanguage.getText("获得元宝：{0}" , msg.AwardGold), new Color (0f, 1f, 0f));
				}
				if (msg.AwardGuildExp > 0) {
					PopUpTextManager.getInstance ().add (WLanguage.getText( "获得血盟经验：{0}" , msg.AwardGuildExp), new Color (0f, 1f, 0f));
				}
				if (msg.AwardGuildCondition > 0) {
					PopUpTextManager.getInstance ().add (WLanguage.getText( "获得血盟贡献：{0}" , msg.AwardGuildCondition), new Color (0f, 1f, 0f));
				}
				if (msg.AwardAreaPoint > 0) {
					PopUpTextManager.getInstance ().add (WLanguage.getText( "获得竞技点：{0}" , msg.AwardAreaPoint), new Color (0f, 1f, 0f));
				}
				
				
				// The item count is appended straight after the name inside the template.
				if (msg.AwardItems.Count > 0) {
					CEquipmentDBModel cedbModel = mvcCharge.fetchModel<CEquipmentDBModel> ();
								
					foreach (StructMailItem ss in msg.AwardItems) {	
						CEquipmentVO ceVO = cedbModel.getCEquipmentVO (ss.ItemTempletId);
						
						PopUpTextManager.getInstance ().add (Utils.getRichColorTextByQuality (WLanguage.getText( "获得：{0}" , ceVO.name + ss.Counts),ss.Quailty));
					}
				}
				//如果任务类型为血盟的话则自动发通讯为血盟的任务列表章新请求
				if (TaskType == 2) {
					requestTaskData (2);
				}
				
			}
		}
		
		private void _onTaskSyncStatus (SocketReceivedCommandCell cell)
		{
			MsgSyncRoleTaskStatusResult msg = cell.getData<MsgSyncRoleTaskStatusResult> ();
			CTaskSubDBModel taskDB = mvcCharge.fetchModel<CTaskSubDBModel> ();
			bool aa = false;
			
			foreach (StructSyncTask sync in msg.SyncTasks) {
				StructTaskInfo TaskData = sync.task;
				
				CTaskSubVO TaskCData = taskDB.getCTaskSubVO (TaskData.TaskMainId * 1000 + TaskData.TaskSubId);
				
				TaskInfoVO tvo = new TaskInfoVO ();
				tvo.TaskData = TaskData;
				tvo.CData = TaskCData;
				
				// Categories 2 and 3 overwrite the single sign-in or day-7 task. All other
				// categories go through `_sycOtherTask` and set `aa`.
				switch (TaskCData.category) {
					
				case 2:
					SignInTask = tvo;
					if (TaskData.TaskStatus == 2) {
						SignInLast = TaskData.TaskSubId + 1;
					} else {
						SignInLast = TaskData.TaskSubId;
					}
					updateBinding ("SignInTask");
					updateBinding ("SignInLast");
					break;
				case 3:
					Day7Task = tvo;
					if(TaskData.TaskStatus == 2)
					{
						Day7LastIndex = TaskData.TaskSubId + 1;
						Day7New = false;
					}else{
						Day7LastIndex = TaskData.TaskSubId;
						Day7New = true;
					}
					
					updateBinding("Day7Task");
					updateBinding("Day7LastIndex");
					break;
					
				default:
					_sycOtherTask (TaskCData, sync, tvo);
					aa = true;
					break;
				}
				
				
				
			}
			// The VIP check, tip recompute and binding run once after the loop rather than once
			// per task.
			if (aa) {
				_chackVipReward ();

				checkNewTasksToFinish ();
				updateBinding ("TaskListNormal");
			}
		}
		
		private void _sycOtherTask (CTaskSubVO CData, StructSyncTask synct, TaskInfoVO vo)
		{
			List<TaskInfoVO> listTasks;
			// The list choice mirrors `_onTaskDataBack`: category 1 goes to VIP, then `repeated` 0
			// to normal, else daily.
			if (CData.category == 1) {
				listTasks = TaskListVIP; 
			} else if (CData.repeated == 0) {
				listTasks = TaskListNormal;
			} else {
				listTasks = TaskListDaily;
			}
			// Lists are null until a type 1 reply has arrived, so syncs received before that are
			// ignored.
			if (listTasks == null) {
				return;
			}
			// Sync status 1 appends the task. Status 2 removes it when the task's own status is 2,
			// otherwise replaces its data in place. Status 3 removes it.
			switch (synct.Status) {
			case 1:
				listTasks.Add (vo);
				break;
			case 2:
				
				if (synct.task.TaskStatus == 2) {
					if(CData.category == 3)
					{
						Day7Task = null;
					}else{
						
						_removeTaskFrom (listTasks, synct.task.TaskMainId);
					}
					
				} else {
					_updateTaskFrom (listTasks, synct.task);
				}
				break;
			case 3:
				if(CData.category == 3)
				{
					Day7Task = null;
				}else{
					
					_removeTaskFrom (listTasks, synct.task.TaskMainId);
				}
				break;
			}
			
			
			
		}

		private void _updateTaskFrom (List<TaskInfoVO> listTasks, StructTaskInfo info)
		{
			TaskInfoVO tivo = _findTaskFrom (listTasks, info.TaskMainId);
			if (tivo != null) {
				tivo.TaskData = info;
			}

		}
		
		private void _removeTaskFrom (List<TaskInfoVO> listTasks, int id)
		{
			TaskInfoVO tivo = _findTaskFrom (listTasks, id);
			if (tivo != null) {
				listTasks.Remove (tivo);
			}

		}
		
		/// <summary>
		/// Matches on main id only and returns the first hit.
		/// </summary>
		private TaskInfoVO _findTaskFrom (List<TaskInfoVO> listTasks, int id)
		{
			if (listTasks == null) {
				return null;
			}
			foreach (TaskInfoVO tivo in listTasks) {
				if (tivo.TaskData.TaskMainId == id) {
					return tivo;
				}
			}
			return null;
		}

		public void checkNewTasksToFinish ()
		{
			TipNormal = false;
			TipDaily = false;
			//一般任务处理
			if (TaskListNormal != null ) {
				foreach (TaskInfoVO v in TaskListNormal) {
					if(v.TaskData.TaskStatus == 1)
					{
						TipNormal = true;
						break;
					}
				}
				
			}     
			//每日任务处理
			if (TaskListDaily != null ) {
				foreach (TaskInfoVO v in TaskListDaily) {
					if(v.TaskData.TaskStatus == 1)
					{
						TipDaily = true;
						break;
					}
				}

			}
			
			// Lists are re-sorted only when they contain a status 1 task.
			if (TipDaily) {
				TaskListDaily.Sort (_sortTask);
			}
			
			if (TipNormal) {
				TaskListNormal.Sort (_sortTask);
			}

			
			// The view receives a single flag: true when either list has a status 1 task.
			sendCommand<TaskFinishedCommand> (TipDaily || TipNormal );
			
			
			
		}
	}


}
