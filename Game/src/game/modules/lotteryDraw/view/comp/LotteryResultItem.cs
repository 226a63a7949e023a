/*
 * Shows one won reward in the result panel. The list data is a reward id, resolved through
 * LotteryDrawModel. The item cell is filled with the quality-coloured name, icon and quality
 * frame, plus an "x" count, and then flies in from the origin. Clicking the item opens the item
 * tip window.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.display;
using teltabex.vo;
using teltabex.mvc;
using game.common.components;
using game.common.utils;
using game.modules.lotteryDraw.model.vo;
using game.modules.lotteryModel.model;

namespace game.modules.lotteryDraw.view.comp
{
	/// <summary>
	/// 抽中子项目
	/// </summary>
	public class LotteryResultItem : WListItem
	{
		public ItemCell item;
		public UILabel txtCount;

		public TweenPosition tweenMove;
		private LotteryDrawVO m_vo;

		protected override void Awake()
		{
			base.Awake();
			tweenMove.enabled = false;
			// Replaces whatever label was assigned with the child named txtMax.
			txtCount = this.getChildComponentByName<UILabel>("txtMax");
		}

		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			_showTip();
		}

		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			// The data is a boxed int reward id; an id missing from the model's reward dictionary
			// yields null.
			m_vo = mvcCharge.fetchModel<LotteryDrawModel>()
				.getRewardById((int) objParam);
			if (m_vo == null)
			{
				// Unknown ids leave the slot hidden.
				visible = false;
				return;
			}

			item.setStrongVisible(false);
			item.setDescription(Utils.getRichColorTextByQuality(m_vo.cdata.name, m_vo.cdata.baseQuality));
			txtCount.text = "x" + m_vo.info.Counts;
			item.setIcon(m_vo.cdata.icon);
			item.setQuality(m_vo.cdata.baseQuality);
			_startMove(null);
			visible = true;
		}


		private void _startMove(object objParam)
		{
			visible = true;
			// The item's current position is the destination; the tween starts at the origin,
			// waits 0.3 s and runs 0.5 s.
			float dDestX = this.x;
			float dDestY = this.y;
			
			tweenMove.enabled = true;
			tweenMove.ResetToBeginning();
			tweenMove.to = new Vector3(dDestX, dDestY, 0);
			tweenMove.from = new Vector3(0, 0, 0);
			tweenMove.delay = 0.3f;
			tweenMove.duration = 0.5f;
			tweenMove.PlayForward();
		}

		private void _showTip()
		{
			// Only the data is checked here; m_vo is the entry found in the last _updateUI.
			if (data == null)
			{
				return;
			}
			this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", m_vo.cdata));
		}
	}
}
