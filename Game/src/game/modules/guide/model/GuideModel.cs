/*
 * Runs the step-by-step guide. initGuide indexes CGuideVO config rows by triggerName, creates the
 * GuideBox and listens for battle ends. GuideTrigger components register at Awake, which creates
 * one GuideTriggerVO per config id. tryTriggerGuide schedules _triggerGuide, which shows step
 * triggeredId + 1 when it is registered, untriggered and within the player's level. finishGuide
 * and skipCurrent report progress with socket message 134 and then try the next step. initGuide
 * must run first, because the dictionaries and the box are created there.
 */
namespace game.modules.guide.model {
	using game.common.model;
	using game.common.vo;
	using game.modules.battle.views.scripts;
	using game.modules.config.models;
	using game.modules.config.models.dbvo;
	using game.modules.guide.model.vo;
	using game.modules.guide.view;
	using game.modules.mainModule.model;
	using game.modules.mainModule.views;
	using game.service.data;
	using System.Collections.Generic;
	using UnityEngine;
	using teltabex.assistant.manager;
	using teltabex.assistants.ui;
	using teltabex.assistants.ui.layers;
	using teltabex.mvc;

	/// <summary>
	/// Steps are strictly sequential: a step is only shown if its id is exactly one above
	/// triggeredId.
	/// </summary>
	public class GuideModel : BradaVikModel {

		///<summary>
		///是否已经初始化
		///</summary>
		public bool m_bInited;

		private CGuideDBModel m_guideDB;

		///<summary>
		///用于meta数据索引
		///</summary>
		private Dictionary<string, List<CGuideVO>> m_dicByTrigger;

		///<summary>
		///用于运行时容器
		///</summary>
		private Dictionary<int, GuideTriggerVO> m_dicTriggers;

		/// <summary>
		/// 已触发到id
		/// </summary>
		public int triggeredId;

		///<summary>
		///已进行到Id
		///</summary>
		public int maxId;

		private GuideBox m_guideInstance;

		///<summary>
		///当前显示的引导
		///</summary>
		private GuideTriggerVO m_showingVO;

		private bool m_bGuiding;

		/// <summary>
		/// While true, _triggerGuide does nothing. finishGuide sets it for steps 22, 25 and 44, and
		/// _onBattleOver or skipCurrent clears it.
		/// </summary>
		private bool m_bNeedWaittingFighting;

		/// <summary>
		/// initGuide sets this true; until something sets it false, _triggerGuide returns without
		/// showing anything.
		/// </summary>
		public bool notTrigger;

		public GuideModel() {
			
		}

		private bool needWaittingFighting {
			get {
				return this.m_bNeedWaittingFighting;
			}
			// Setting true also writes the waiting text into the box, so m_guideInstance must
			// already exist.
			set {
				this.m_bNeedWaittingFighting = value;
				if(value) {
					this.m_guideInstance.txtTipDesc.text = WLanguage.getText("等待战斗结束");
				}
			}
		}

		public bool isGuiding
		{
			get{
				return m_bGuiding;
			}
		}

		/// <summary>
		/// Groups every config row by triggerName, so one trigger name can own several guide ids.
		/// </summary>
		private void _initDBData() {
			m_dicByTrigger = new Dictionary<string, List<CGuideVO>>();
			m_guideDB = this.mvcCharge.fetchModel<CGuideDBModel>();

			Dictionary<int, ObjectVO> gudieDic = m_guideDB.getCollection();
			foreach (KeyValuePair<int,ObjectVO> pair in gudieDic) {
				CGuideVO data = (CGuideVO)pair.Value;
				List<CGuideVO> group;
				if(m_dicByTrigger.ContainsKey(data.triggerName)){
					group = m_dicByTrigger[data.triggerName];
				} else {
					group = new List<CGuideVO>();
					m_dicByTrigger.Add(data.triggerName,group);
				};
				group.Add(data);
			}
		}

		public void initGuide(int lastId) {
			_initDBData();

			this.triggeredId = lastId;
			this.notTrigger = true;

			var go = Resources.Load<GuideBox>("ui/GuideUI");
			m_guideInstance = (GuideBox)GameObject.Instantiate(go);

			m_guideInstance.visible = false;
			GuideLayer.Instance.add(m_guideInstance.guidingTip);
			m_guideInstance.guidingTip.visible = false;
			m_guideInstance.guidingTip.y = 640;
			m_dicTriggers = new Dictionary<int, GuideTriggerVO>();

			BattleControl.Instance.addOverListener(this._onBattleOver);

			this.m_bInited = true;
		}

		/// <summary>
		/// Battle type 1 pauses the battle and tries a step while guide 8 is unfinished;
		/// finishGuide unpauses after step 1 or 8. Type 2 resumes guiding only inside the ranges
		/// that follow steps 22, 25 and 44. For example, triggeredId 22 or 23 satisfies 21 finished
		/// and 23 not.
		/// </summary>
		private void _onBattleOver(bool bWin) {
			switch (BattleControl.Instance.battleType) {
				case 1:
					if (!this.isGuideFinished(8)) {
						BattleControl.Instance.pause = true;
						this.tryTriggerGuide();
					}
					break;
				case 2:
					if(this.isGuideFinished(21) && !this.isGuideFinished(23) ||
						this.isGuideFinished(24) && !this.isGuideFinished(26) ||
						this.isGuideFinished(43) && !this.isGuideFinished(45)) {
							this.needWaittingFighting = false;
							this.tryTriggerGuide();
					}

					break;
				case 3:
					break;
			}
		}

		/// <summary>
		/// Keeps the first registration for each id, so a later component with the same triggerName
		/// does not replace it. It tries to trigger for every unfinished id in the group;
		/// m_bGuiding stops a second step from being shown.
		/// </summary>
		public void registerGuideTrigger(GuideTrigger inst) {
			List<CGuideVO> group = null;
			m_dicByTrigger.TryGetValue(inst.triggerName,out group);
			if(group == null) {
				return;
			}

			foreach (CGuideVO data in group) {
				int id = data.id;
				NGUIDebug.Log("注册新手引导id:" + id +"  "+ data.triggerName);
				if(!m_dicTriggers.ContainsKey(id)) {
					GuideTriggerVO runtimeData = new GuideTriggerVO();
					runtimeData.trigger =  inst;
					runtimeData.triggered = false;
					runtimeData.cdata = data;
					m_dicTriggers.Add(id,runtimeData);
				}

				if(id > this.maxId) {
					this.maxId = id;
				}

				if(!isGuideFinished(id)) {
					this.tryTriggerGuide();
				}
				
				
			}
		}

		/// <summary>
		/// Removes every id under the trigger name, whichever instance registered it.
		/// </summary>
		public void removeGuideTrigger(GuideTrigger inst) {
			List<CGuideVO> group = null;
			m_dicByTrigger.TryGetValue(inst.triggerName, out group);
			if (group == null) {
				return;
			}

			foreach (CGuideVO data in group) {
				int id = data.id;
				if (m_dicTriggers.ContainsKey(id)) {
					m_dicTriggers.Remove(id);
				}
			}
		}

		/// <summary>
		/// Defers the real check by 100 through WTimerManager; the guard only skips scheduling
		/// while a step is showing or before initGuide.
		/// </summary>
		public void tryTriggerGuide() {
			if(m_bGuiding || !this.m_bInited) {
				return;
			}

			WTimerManager.Instance.addTimeout(this._triggerGuide, 100, null);

			
		}

		private void _triggerGuide(object obj) {
			if(notTrigger || m_bGuiding || needWaittingFighting || m_guideInstance == null) {
				return;
			}

			// Needs at least one open window. An onlyCity step fires only when MainView is the
			// single open window, which also recenters the city; other steps fire with any windows
			// open.
			var wins = WWindow.winsOnShow;
			if (wins.Count == 0) {
				return;
			}

			//查找下一个需要出发的引导
			int doingId = triggeredId;
			int nextId = doingId + 1;

			GuideTriggerVO vo = null;
			m_dicTriggers.TryGetValue(nextId, out vo);

			if (vo == null) {
				return;
			}
			
			int level = mvcCharge.fetchModel<MainModel>().level;


			if (wins.Count == 1 && wins[0] is MainView && !vo.triggered && vo.onlyCity && vo.cdata.level <= level) {
				(wins[0] as MainView).resetCityPos();
				_trigger(vo);
			} else if(!vo.triggered && !vo.onlyCity && vo.cdata.level <= level) {
				_trigger(vo);
			}
		}

		/// <summary>
		/// Marks the step triggered and advances triggeredId before the player acts, then locks the
		/// screen.
		/// </summary>
		private void _trigger(GuideTriggerVO vo) {
			m_bGuiding = true;
			this.m_guideInstance.show(vo);
			this.m_showingVO = vo;
			vo.triggered = true;
			this.triggeredId = vo.cdata.id;

			this._forbidInteraction(true);
		}


		public void finishGuide() {
			m_bGuiding = false;
			// Falls back to the shown step if its trigger was removed while it was showing. The
			// server gets recordId here, while skipCurrent sends the skipTo id.
			GuideTriggerVO vo = null;
			if (!m_dicTriggers.TryGetValue(this.triggeredId, out vo)) {
				vo = this.m_showingVO;
			}

			MsgSetHelpIdData msgdata = new MsgSetHelpIdData();
			msgdata.CharacterId = this.mvcCharge.fetchModel<MainModel>().roleId;
			msgdata.HelpId = vo.cdata.recordId;
			this.sendSocket(134, msgdata);


			// Runs after the server message, keyed on the step just finished: 1 and 8 unpause the
			// battle (1 also sets ghostTotal to 99), and 22, 25 and 44 hold guiding until the next
			// battle end.
			switch (this.triggeredId) {
				case 1:
					BattleControl.Instance.pause = false;
					this.mvcCharge.fetchModel<game.modules.battle.model.BattleModel>().ghostTotal = 99;
					break;
				case 8:
					BattleControl.Instance.pause = false;
					break;
				case 22:
				case 25:
				case 44:
					this.needWaittingFighting = true;
					break;
			}

			// A step with isLock 1 keeps the screen locked between steps.
			this._forbidInteraction(vo.cdata.isLock == 1);

			this.tryTriggerGuide();
		}

		/// <summary>
		/// Strictly below triggeredId. For example, with triggeredId 9, guide 8 counts as finished
		/// but 9 does not, even though 9 is already showing.
		/// </summary>
		public bool isGuideFinished(int id) {
			return id < this.triggeredId;
		}

		/// <summary>
		/// When locking, it also adds guidingTip to GuideLayer again and shows it.
		/// </summary>
		private void _forbidInteraction(bool b) {

			GuideLayer.Instance.lockScreen(b);
			m_guideInstance.guidingTip.visible = b;
			if (b) {
				GuideLayer.Instance.add(m_guideInstance.guidingTip);
			}
		}

		/// <summary>
		/// Sends skipTo rather than recordId. If the current step is not registered, triggeredId
		/// stays as it is and nothing is sent, but the battle is still unpaused and the screen
		/// unlocked.
		/// </summary>
		public void skipCurrent() {
			m_bGuiding = false;
			GuideTriggerVO vo = null;
			m_dicTriggers.TryGetValue(this.triggeredId, out vo);
			if (vo != null) {
				this.triggeredId = vo.cdata.skipTo;

				MsgSetHelpIdData msgdata = new MsgSetHelpIdData();
				msgdata.CharacterId = this.mvcCharge.fetchModel<MainModel>().roleId;
				msgdata.HelpId = this.triggeredId;
				this.sendSocket(134, msgdata);

			}

			BattleControl.Instance.pause = false;
			this.needWaittingFighting = false;
			m_guideInstance.hide();
			this._forbidInteraction(false);
			this.tryTriggerGuide();
		}

		/// <summary>
		/// Clearing m_bInited makes tryTriggerGuide return early from then on.
		/// </summary>
		public override void dispose() {
			this.m_bInited = false;
			m_dicByTrigger = null;
			m_dicTriggers = null;
			m_guideInstance = null;
			this.m_guideDB = null;
			base.dispose();
		}

	}
}
