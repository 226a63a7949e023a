/*
 * Runs a prize wheel. Showing the window resets its glow effects and asks the model for reward
 * data. The start buttons check item and free-draw counts, then request a single draw or a
 * ten-draw. The model's result binding starts a spin, which EnterFrame steps every frame, catching
 * up on missed frame periods by wall-clock time. The reward list rotates toward an angle derived
 * from the winning slot, and the arrow follows in proportion. When the list lands, the buttons are
 * re-enabled and the result view shows the won rewards.
 */
using System;
using game.common.utils;
using game.modules.config.models.dbvo;
using game.modules.lotteryDraw.view.comp;
using game.modules.lotteryModel.model;
using game.modules.mainModule.model;
using game.service.socket;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.assistants.manager;
using teltabex.vo;
using Math = System.Math;
using game.modules.loginModule.commands;

namespace game.modules.lotteryDraw.view
{
	/// <summary>
	/// 转盘幸运抽奖窗口视图
	/// </summary>
	public class LotteryDrawWindow : WWindow
	{
		public WList listRewards;
		public DisplayObject arrow;
		public DisplayObject arrowGold;
		public DisplayObject arrowTail;
		public TweenAlpha arrowTailTween;
		public TweenAlpha arrowGoldTween;
		public DisplayObject paneGrow;
		public TweenAlpha paneGrowTween;
		public DisplayObject pivotGrow;
		public TweenAlpha pivotGrowTween;
		public UILabel txtTip;
		public UILabel txtLeftTimes;
		public WButton bnStart1;
		public WButton bnStart10;
		public WButton bnCloseWindow;
		public LotteryResultView resultView;

		/// <summary>
		/// 当前速率,会逐渐变化
		/// </summary>
		private float m_dSpeedList;
		private float m_dSpeedArrow;
		/// <summary>
		/// 目前奖品索引
		/// </summary>
		private int m_nRewardIndex;
		/// <summary>
		/// Final list rotation in degrees for the current spin; it is negative, so each step
		/// subtracts speed to approach it.
		/// </summary>
		private float m_dTargetListAng;
		private float m_dTargetArrowAng;

		/// <summary>
		/// Current list and arrow rotations as the spin tracks them, copied from the displays when
		/// a spin starts.
		/// </summary>
		private float m_dRtList;
		private float m_dRtArrow;

		private MainModel m_mainModel;
		private LotteryDrawModel m_lotteryModel;
		private CEquipmentVO m_cItemData;

		/// <summary>
		/// Each binding here fires whenever the model's matching property setter runs; dispose
		/// removes all four.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			m_mainModel = mvcCharge.fetchModel<MainModel>();
			m_lotteryModel = mvcCharge.fetchModel<LotteryDrawModel>();
			
			m_lotteryModel.addDataBinding(_onLotteryItemCounts, "lotteryItemsCounts");
			m_lotteryModel.addDataBinding(_onLotteryResult, "lotteryDrawResult");
			m_lotteryModel.addDataBinding(_onGetAllRewards, "allRewards");
			m_lotteryModel.addDataBinding(_onFreeTimes, "freeTimes");
		}

		public override void show(object param = null)
		{
			base.show(param);

			// Must be fetched before _onLotteryItemCounts below, which reads its name and quality.
			m_cItemData = m_lotteryModel.getLotteryItemCData();
			
			m_nRewardIndex = 0;
			arrowGold.alpha = 0f;
			arrowTail.alpha = 0f;
			paneGrow.alpha = 0f;
			pivotGrow.alpha = 0f;
			resultView.visible = false;

			
			paneGrowTween.enabled = false;
			pivotGrowTween.enabled = false;
			arrowTailTween.enabled = false;
			arrowGoldTween.enabled = false;
			// Called directly because the binding only fires on a later change to the count.
			_onLotteryItemCounts(null);

			// The reply fills allRewards and freeTimes, which refresh the reward list and the
			// single-draw label through their bindings.
			m_lotteryModel.requestLotteryData();
			txtTip.text = WLanguage.getText("转盘抽奖规则");
		}

		private void _onFreeTimes(object objData)
		{
			UILabel txtLable = bnStart1.GetComponentInChildren<UILabel>();
			// With no free draws the button reads as a paid single spin; otherwise it shows the
			// remaining free count.
			if (m_lotteryModel.freeTimes == 0)
			{
				txtLable.text = WLanguage.getText("转一次");
			}
			else
			{
				txtLable.text = WLanguage.getText("免费{0}次",
					m_lotteryModel.freeTimes);
			}
		}

		private void _onGetAllRewards(object objData)
		{
			this.listRewards.setDataSource(m_lotteryModel.allRewards);
		}
		private void _onLotteryItemCounts(object objData)
		{
			this.txtLeftTimes.text
				= WLanguage.getText("剩余{0}数量:{1}",
					Utils.getRichColorTextByQuality(m_cItemData.name,
						m_cItemData.baseQuality),
					m_lotteryModel.lotteryItemsCounts);
		}
		private void _onLotteryResult(object objData)
		{
			int nType = m_lotteryModel.lotteryDrawResult.LotteryType;
			// The slot index decides where the list stops; for a multi-reward result it is the won
			// slot with the highest Notice value.
			m_nRewardIndex = m_lotteryModel.getResultRewardIndex();
			_startRunning();
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name)
			{
				case "bnStart1":
					_start1();
					break;
				case "bnStart10":
					_start10();
					break;
				case "bnHelp":
					_showHelp();
					break;
				case "bnRecharge":
					this.sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow", null));
					break;
			}
		}

		private void _showHelp()
		{
			this.sendCommand<ShowHelpWindowCommand>(10020);
		}

		private void _start10()
		{
			// A ten-draw needs ten items; unlike the single draw, free draws do not count here.
			if (m_lotteryModel.lotteryItemsCounts < 10)
			{
				PopUpTextManager.getInstance().alert(WLanguage.getText("{0}不足",
					m_cItemData.name));
				return;
			}

			// Rotations return to zero before the request, so the next spin's progress starts at
			// 0.
			_resetPosition();

			// Type 1 requests ten draws; the single draw sends 0.
			m_lotteryModel.requestLottery(1);
		}

		private void _start1()
		{
			// A single draw is allowed when either an item or a free draw is available.
			if (m_lotteryModel.lotteryItemsCounts < 1 && m_lotteryModel.freeTimes < 1)
			{
				PopUpTextManager.getInstance().alert(WLanguage.getText("{0}不足",
					m_cItemData.name));
				return;
			}

			_resetPosition();

			m_lotteryModel.requestLottery(0);
		}

		private void _resetPosition()
		{
			arrow.rotation = 0f;
			listRewards.rotation = 0f;
		}

		private void _startRunning()
		{
			// Buttons stay disabled until _doRunning sees the list reach its target, so no new
			// draw or close interrupts the spin.
			bnCloseWindow.mouseEnabled = false;
			bnStart1.mouseEnabled = false;
			bnStart10.mouseEnabled = false;
			NGUIDebug.Log("当前目前奖品索引:", m_nRewardIndex);


			// The same offset goes into both targets, so it shifts where they stop on screen but
			// not their difference: arrow minus list is 45 × index + 5400, which is 45 × index
			// modulo 360.
			float dVariance = UnityEngine.Random.Range(-1, -360);
			// Each slot spans 45 degrees and the list adds five full turns; e.g. index 2 with no
			// offset gives -90 - 1800 = -1890.
			m_dTargetListAng = -45 * m_nRewardIndex - 360 * 5 + dVariance;
			m_dTargetArrowAng = dVariance + 360 * 10;

			// 开始滚动
			m_dSpeedList = 1f;
			m_dSpeedArrow = 1f;

			// After _resetPosition both are 0, so the progress ratio used by _driveList and
			// _driveArrow starts at 0.
			m_dRtList = listRewards.rotation;
			m_dRtArrow = arrow.rotation;

			EnterFrame.Instance.add(_running, null);

			// 播放发光特效
			arrowTailTween.enabled = true;
			arrowTailTween.ResetToBeginning();
			arrowTailTween.PlayForward();

			arrowGoldTween.enabled = true;
			arrowGoldTween.ResetToBeginning();
			arrowGoldTween.PlayForward();

			paneGrowTween.enabled = true;
			paneGrowTween.ResetToBeginning();
			paneGrowTween.PlayForward();

			pivotGrowTween.enabled = true;
			pivotGrowTween.ResetToBeginning();
			pivotGrowTween.PlayForward();

			// Set last so the first frame measures elapsed time from the start of the spin.
			m_dtLastUpdate = DateTime.Now;
		}

		private DateTime m_dtLastUpdate;

		private void _running(object objParam)
		{
			DateTime dtCur = DateTime.Now;
			double dOffsetMs = (dtCur - m_dtLastUpdate).TotalMilliseconds;
			// Elapsed time is cut into whole periods at the target frame rate; e.g. at 30 fps a
			// period is 33.3 ms, so 70 ms gives two steps, and the remainder is dropped because
			// the timestamp resets to now.
			double dMsPeriod = 1000.0 / Application.targetFrameRate;

			int nUpdateTimes = (int)(dOffsetMs / dMsPeriod);
			if (nUpdateTimes > 0)
			{
				m_dtLastUpdate = dtCur;
				for (int i = 0; i < nUpdateTimes; i++)
				{
					// Stops once the spin ends so no step runs after the callback has been
					// removed.
					bool bFin = _doRunning();
					if (bFin)
					{
						break;
					}
				}
			}
		}

		private bool _doRunning()
		{
			// The list moves first because the arrow's angle is derived from the list's updated
			// progress.
			bool bEndRunning = _driveList();
			_driveArrow();

			if (bEndRunning)
			{
				m_dRtList = m_dTargetListAng;
				EnterFrame.Instance.remove(_running);

				// The result's reward ids go to the result view, which looks each one up in the
				// model.
				this.resultView.show(m_lotteryModel.lotteryDrawResult.Rewards);
				bnCloseWindow.mouseEnabled = true;
				bnStart1.mouseEnabled = true;
				bnStart10.mouseEnabled = true;
			}
			return bEndRunning;
		}

		private bool _driveList()
		{
			float dPercent = m_dRtList / m_dTargetListAng;
			float dPer1 = 1f - dPercent;
			// Speed is a cubic Bernstein curve of progress with weights 0.05, 2.7, 0.6 and 0.01,
			// scaled by 70: progress 0 gives 3.505 degrees per step, 0.5 gives about 29.4, and 1
			// gives 0.705, so the list speeds up and then slows into the target.
			dPercent = 0.05f * dPer1 * dPer1 * dPer1
				+ 2.6999998f * dPercent * dPer1 * dPer1
				+ 0.6f * dPercent * dPercent * dPer1
				+ 0.01f * dPercent * dPercent * dPercent;

			m_dSpeedList = dPercent * 70f + 0.005f;
			m_dRtList = m_dRtList - m_dSpeedList;

			// Snaps to the target once within two steps, so the last step cannot overshoot.
			if (Math.Abs(m_dRtList - m_dTargetListAng) <= m_dSpeedList * 2f)
			{
				m_dRtList = m_dTargetListAng;
				listRewards.rotation = m_dTargetListAng;
				return true;
			}
			else
			{
				listRewards.rotation = m_dRtList;
				return false;
			}
		}

		private void _driveArrow()
		{
			// The arrow covers the same fraction of its target as the list; after the snap the
			// fraction is 1 and the arrow sits exactly on its target.
			float dPercent = m_dRtList / m_dTargetListAng;
			m_dRtArrow = dPercent * m_dTargetArrowAng;
			arrow.rotation = m_dRtArrow;
		}

		public override void dispose()
		{
			// The frame callback is removed first so a running spin stops touching this window
			// once it is disposed.
			EnterFrame.Instance.remove(_running);
			m_lotteryModel.removeDataBinding(_onLotteryItemCounts, "lotteryItemsCounts");
			m_lotteryModel.removeDataBinding(_onLotteryResult, "lotteryDrawResult");
			m_lotteryModel.removeDataBinding(_onGetAllRewards, "allRewards");
			m_lotteryModel.removeDataBinding(_onFreeTimes, "freeTimes");
			
			m_mainModel = null;
			m_lotteryModel = null;
			
			base.dispose();
		}
	}
}
