/*
 * Slot in a list of help positions, indexed by indexOfList. Its data is an int:
 * ZhuzhenModel.UN_PET_ON marks an empty slot, and any other value keys roleModel.allGhostsOnPetID
 * to show that pet's icon, quality frame and name with its CyLevel. An empty slot shows a lock
 * text or an add flag, depending on whether HelpOutLevel has reached the slot's open level from
 * getZhuzhenOpenLevels. Clicks on bnRemove request removal; other clicks request placing
 * zhuzhenPetIds()[indexOfList] as help once the slot is open.
 */
using game.common.utils;
using teltabex.assistants.ui;
using V = game.modules.roleModule.model.RoleModel.RoleBattleType;
using game.modules.roleModule.model;
using game.modules.config;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.zhuzhen.model;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.zhuzhen.view.comp {
	public class ZhuzhenPetItem : WListItem {
		
		public UISprite selectedState;
		public UISprite quality;
		public UISprite addFlag;
		public UISprite icon;
		public UILabel petName;
		public UILabel txtLock;
		
		public WButton bnRemove;
		
		private RoleModel _roleModel;
		private ZhuzhenModel zhuzhenModel;
		private CPetTemplateDBModel petDBModel;
		
		protected override void Awake() {
			base.Awake();
			
			_roleModel = mvcCharge.fetchModel<RoleModel>();
			zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
			petDBModel = mvcCharge.fetchModel<CPetTemplateDBModel>();
		}
		
		protected override void _updateUI(object objParam = null) {
			base._updateUI(objParam);
			
			initUI();
			
			var dic = zhuzhenModel.getZhuzhenOpenLevels();
			// Open levels are keyed from 1, so slot index 0 reads key 1; e.g. key 1 = 3 with
			// HelpOutLevel 2 shows the lock text.
			int openLevel = dic[indexOfList + 1];
			
			txtLock.text = WLanguage.getText("{0}级开启", openLevel);
			
			int ft = (int)objParam;
			if(ft == ZhuzhenModel.UN_PET_ON) {
				if(openLevel > _roleModel.zhuzhenInfo.HelpOutLevel) {
					showAdd(false);
				} else {
					showAdd(true);
				}
				bnRemove.visible = false;
			} else {
				bnRemove.visible = true;
				var vo = _roleModel.allGhostsOnPetID[ft];
				CPetTemplateVO petVO = petDBModel.getCPetTemplateVO(vo.PetTemletId);
				addFlag.gameObject.SetActive(false);
				txtLock.gameObject.SetActive(false);
				
				quality.gameObject.SetActive(true);
				icon.gameObject.SetActive(true);
				petName.gameObject.SetActive(true);
				
				icon.spriteName = petVO.icon;
				quality.spriteName = "iconQuality" + petVO.quality;

				petName.text = Utils.getRichColorTextByQuality(petVO.name + "(+" + vo.CyLevel + ")", petVO.quality);
			}
		}
		
		/// <summary>
		/// Resets to the lock-only state so a reused item keeps no icon or name from earlier data.
		/// </summary>
		private void initUI() {
			quality.gameObject.SetActive(false);
			icon.gameObject.SetActive(false);
			petName.gameObject.SetActive(false);
			addFlag.gameObject.SetActive(false);
			txtLock.gameObject.SetActive(true);
		}
		
		private void showAdd(bool addAble = false) {
			txtLock.gameObject.SetActive(addAble ? false : true);
			addFlag.gameObject.SetActive(addAble);
		}
		
		public override void onTargetClick(DisplayObject objTarget) {
			base.onTargetClick(objTarget);
			switch(objTarget.name) {
			case "bnRemove":
				// Uses the same index into zhuzhenPetIds() as the set request below.
				int petId = zhuzhenModel.zhuzhenPetIds()[indexOfList];
				_roleModel.requestRemovePetFromHelp(petId);
				break;
				
			default:
				// The open level is checked again here because the item can be clicked while
				// locked; a locked slot only pops a message.
				var dic = zhuzhenModel.getZhuzhenOpenLevels();
				int openLevel = dic[indexOfList + 1];
				int zhuZhengLevel = _roleModel.zhuzhenInfo.HelpOutLevel;
				if(openLevel > zhuZhengLevel) {
					PopUpTextManager.getInstance().add(WLanguage.getText("需要阵图等级达到{0}级", openLevel));
					return;
				}
				int id = zhuzhenModel.zhuzhenPetIds()[indexOfList];
				_roleModel.requestSetGhost(id, V.help);
				break;
			}
		}
		
		public override void dispose() {
			_roleModel = null;
			petDBModel = null;
			zhuzhenModel = null;
			base.dispose();
		}
	}
}
