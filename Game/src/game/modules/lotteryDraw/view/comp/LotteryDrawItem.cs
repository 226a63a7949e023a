/*
 * Renders one wheel slot from a LotteryDrawVO: the item icon, an "x" count label, and a notice
 * effect shown only when the entry's Notice equals 1. Clicking the slot opens the item tip window
 * with that entry's config data.
 */
using game.modules.lotteryDraw.model.vo;
using game.common.components;
using game.common.utils;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using UnityEngine;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.vo;

namespace game.modules.lotteryDraw.view.comp
{
	/// <summary>
	/// 抽奖物品
	/// </summary>
	public class LotteryDrawItem : WListItem
	{
		public UISprite icon;
		public UILabel txtNum;
		public WMovieClip noticeEffect;

		protected override void Awake()
		{
			base.Awake();
			addClickListener(gameObject, _onClick);
		}

		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);

			// Hidden first, so a null item leaves the slot hidden.
			visible = false;
			if (objParam == null)
			{
				return;
			}
			LotteryDrawVO vo = (LotteryDrawVO) objParam;
			icon.spriteName = vo.cdata.icon;
			txtNum.text = "x" + vo.info.Counts;
			visible = true;

			noticeEffect.visible = vo.info.Notice == 1;
		}

		private void _onClick(GameObject go)
		{
			// A slot with no data ignores clicks.
			if (data == null)
			{
				return;
			}
			LotteryDrawVO vo = (LotteryDrawVO) data;
			this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", vo.cdata));
		}
	}
}
