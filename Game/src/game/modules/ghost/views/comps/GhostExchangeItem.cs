/*
 * List row for one exchangeable ghost: it draws the pet template's icon, quality frame, stars,
 * profession flag and name, and colours the owned/needed count red or green. ChangeOk and the
 * tipFlag marker follow whether counts reaches compoundNeedCounts. Clicks open the detail or drop
 * windows, or ask GhostModel for an exchange after a local count check. refresh then lowers the
 * shown count by one exchange's cost without a new data source.
 */
using game.common.utils;
using game.modules.battle.commands;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model;
using game.modules.ghost.model.vo;
using game.modules.mainModule.commands;
using game.modules.store.model;
using game.service.data;

using UnityEngine;

using teltabex.assistant.manager;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.display;
using teltabex.vo;
using teltabex.mvc;

namespace game.modules.ghost.views.comps
{
	public class GhostExchangeItem : WListItem
	{
		public UILabel txtNum;
		public UILabel txtName;
		
		public UISprite profFlag;
		public UISprite stars;
		public UISprite icon;
		public UISprite quality;
		
		public GhostExchangeItemVO typeData;
		public WMovieClip tipFlag;
		
		/// <summary>
		/// True when the held count covers one exchange; tipFlag mirrors it after each update.
		/// </summary>
		public bool ChangeOk;
		
		public GhostExchangeItem()
		{
		}
		
		protected override void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			typeData = (GhostExchangeItemVO)objParam;
			icon.spriteName = typeData.cpet.icon;
			quality.spriteName = "iconQuality" + typeData.cpet.quality;
			// The star strip is 31 px wide per quality level, so quality 4 gives 124 px.
			stars.width = typeData.cpet.quality * 31;
			profFlag.spriteName = "prof_flag_" + typeData.cpet.profession;
			txtName.text = typeData.cpet.name.getRichColorTextByQuality(typeData.cpet.quality);
			if (typeData.counts < typeData.cpet.compoundNeedCounts) {
				txtNum.text = "[FF0000]" + WLanguage.getText("数量：{0}/{1}", typeData.counts, typeData.cpet.compoundNeedCounts) + "[-]";
			}
			else {
				txtNum.text = "[00FF00]" + WLanguage.getText("数量：{0}/{1}", typeData.counts, typeData.cpet.compoundNeedCounts) + "[-]";
				ChangeOk = true;
			}
			tipFlag.visible = ChangeOk;
		}
		
		public void refresh(GhostExchangeItemVO vo)
		{
			// Takes one exchange's cost off the local count, clamped at 0. With counts 25 and
			// compoundNeedCounts 10 it becomes 15 and stays green; a second call gives 5, which
			// turns red and clears ChangeOk.
			typeData.counts = System.Math.Max(0, typeData.counts - typeData.cpet.compoundNeedCounts);
			if (typeData.counts < typeData.cpet.compoundNeedCounts) {
				txtNum.text = "[FF0000]" + WLanguage.getText("数量：{0}/{1}", typeData.counts, typeData.cpet.compoundNeedCounts) + "[-]";
				ChangeOk = false;
			}
			else {
				txtNum.text = "[00FF00]" + WLanguage.getText("数量：{0}/{1}", typeData.counts, typeData.cpet.compoundNeedCounts) + "[-]";
				ChangeOk = true;
			}
			tipFlag.visible = ChangeOk;
		}
		
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
				case "bnExchange":
					_exchange();
					break;
				case "bnDrops":
					_showDrops();
					break;
				case "spIcon":
					_showDetail();
					break;
			}
		}
		
		void _showDetail()
		{
			this.sendCommand<OpenWindowCommand>(new WindowVO("GhostDetailWindow", data));
		}
		
		void _showDrops()
		{
			this.sendCommand<OpenWindowCommand>(new WindowVO("GhostDropWindow", typeData));
		}
		
		void _exchange()
		{
			// Uses the same threshold as the colouring, so a red count never reaches the request.
			if (typeData.counts < typeData.cpet.compoundNeedCounts) {
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("数量不足") + "[-]");
				return;
			}
			mvcCharge.fetchModel<GhostModel>().requestExchangeGhost(typeData.cpet.id);
		}
		
		public override void dispose()
		{
			typeData = null;
			base.dispose();
		}
	}
}
