/*
 * Card in the ghost grid for one owned pet, a StructPetFightFlg matched to its template. It shows
 * icon, quality, stars, profession, fight power and the name with any +CyLevel suffix, and marks
 * fighting or assisting pets while hiding their sell button. Upgrade and sell clicks are gated by
 * the main model's function checks. Selling then takes one of three paths: a reborn request for
 * pets with CyLevel, a confirmed resolve for quality above 3, or an immediate resolve otherwise.
 */
using System.Collections.Generic;
using System.Linq;

using game.common.utils;
using game.modules.config.models.dbvo;
using game.modules.ghost.model;
using game.modules.roleModule.model;
using game.modules.zhuzhen.model;
using game.service.data;

using UnityEngine;

using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.vo;
using game.modules.config.models;
using game.common.consts;
using game.modules.mainModule.commands;
using game.modules.mainModule.model;
using game.modules.ghost.views;
using teltabex.mvc;

namespace game.modules.ghost.views.comps
{
	public class GhostWindowItemCell : WListItem
	{
		public UISprite icon;
		public UISprite quality;
		public UISprite star;
		public UISprite spType;
		public UILabel txtName;
		public UILabel txtFight;
		
		public WButton bnSell;
		
		public UILabel txtSellLabel;
		
		public UISprite spFighting;
		
		public UILabel txtCanNot;
		
		private StructPetFightFlg info;
		private CPetTemplateVO _petVo;

		/// <summary>
		/// Fetched in Awake to learn which pets are assisting.
		/// </summary>
		private ZhuzhenModel zhuzhenModel;

		public GhostWindowItemCell()
		{
		}
		
		override protected void Awake()
		{
			base.Awake();
			zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
		}
		
		override protected void _updateUI(object objParam)
		{
			base._updateUI(objParam);
			info = objParam as StructPetFightFlg;
			var petM = mvcCharge.fetchModel<CPetTemplateDBModel>();
			_petVo = petM.getCPetTemplateVO(info.PetTemletId);
			icon.spriteName = _petVo.icon;
			quality.spriteName = "iconQuality" + _petVo.quality;
			star.width = 31 * _petVo.quality;
			// Adds the level suffix only when CyLevel is positive, so level 2 gives Name(+2), then
			// colours the whole name by quality.
			txtName.text = (info.CyLevel > 0 ? _petVo.name + "(+" + info.CyLevel + ")" : _petVo.name).getRichColorTextByQuality(_petVo.quality);
			txtFight.text = WLanguage.getText("[00ccfc]战力：[-]{0}", info.FightPower);
			// FightFlg 0 hides the fighting marker; any other value hides the sell button and
			// leaves the marker's active state unchanged.
			if (info.FightFlg == 0) {
				spFighting.gameObject.SetActive(false);
			}
			else {
				bnSell.visible = false;
			}
			spType.spriteName = "prof_flag_" + _petVo.profession;
			int[] ids = zhuzhenModel.zhuzhenPetIds();
			// An assisting pet reuses spFighting with the assist sprite and loses its sell button,
			// whatever FightFlg says.
			if (ids.Contains(info.PetId)) {
				spFighting.spriteName = "com_ZhuZhen";
				spFighting.gameObject.SetActive(true);
				txtCanNot.text = WLanguage.getText("已助阵");
				bnSell.visible = false;
			}
		}
		
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
				case "bnUpgrade":
					int openLevelDecompose = this.mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(19);
					if (openLevelDecompose > 0) {
						PopUpTextManager.getInstance().add(WLanguage.getText("[FF2F2F]开放等级：{0}级[-]", openLevelDecompose));
						return;
					}
					this.sendCommand<OpenWindowCommand>(new WindowVO("GhostUpgradeWindow", info));
					break;
				case "spIcon":
					this.sendCommand<OpenWindowCommand>(new WindowVO("RoleInfoWindow", info));
					break;
				case "bnSell":
					int openLevelSell = this.mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(20);
					if (openLevelSell > 0) {
						PopUpTextManager.getInstance().add(WLanguage.getText("[FF2F2F]开放等级：{0}级[-]", openLevelSell));
						return;
					}
					_onResolve();
					break;
			}
		}
		
		void _onResolve()
		{
			// FightFlg 1 blocks resolving with a popup.
			if (info.FightFlg == 1) {
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("出战状态下不可以分解") + "[-]");
				return;
			}
			if (info.CyLevel > 0) {
				// The config id packs template id and level, so template 1005 at level 3 gives
				// 100503.
				int id = _petVo.id * 100 + info.CyLevel;
				string petName = (_petVo.name + "(+" + info.CyLevel + ")").getRichColorTextByQuality(_petVo.quality);
				CPetCyVO cpcvo = mvcCharge.fetchModel<CPetCyDBModel>().getCPetCyVO(id);
				string text = WLanguage.getText("分解{0}将获得[47e51c]{1}[-]魂玉和[47e51c]{2}[-]个升品石", petName, cpcvo.resolveBackFragment, cpcvo.resolveBackStone);
				MsgBox.ask(text, WLanguage.getText("元神分解"), _askBack);
			}
			else if (_petVo.quality > 3) {
				string text = WLanguage.getText("分解{0}星元神，获得{1}魂玉", _petVo.quality, _petVo.resolveGetPetSoul);
				MsgBox.ask(text, WLanguage.getText("元神分解"), _askBack);
			}
			else {
				_sureResolve();
			}
		}
		
		void _askBack(int button, object objParams)
		{
			// Only button 2 confirms; any other button does nothing.
			if (button == 2) {
				_sureResolve();
			}
		}
		
		void _sureResolve()
		{
			// Pets with CyLevel go through the reborn request with the whole record; others are
			// resolved as a one-element id list.
			if (info.CyLevel > 0) {
				mvcCharge.fetchModel<RoleModel>().requestGhostReborn(info);
			}
			else {
				List<int> outerPetIds = new List<int>();
				outerPetIds.Add(info.PetId);
				mvcCharge.fetchModel<RoleModel>().requestGhostsResolve(outerPetIds);
			}
		}
		
		protected override void OnDestroy()
		{
			base.OnDestroy();
			zhuzhenModel = null;
		}
	}
}
