/*
 * Row for one QingyuanVO, showing its CLoveVO's name (coloured by whether the love is active), its
 * level and its condition text. For a main template of pet type, the text lists up to three
 * sub-pet names, each coloured by whether that template is among the on or help pets. For role
 * type, it shows needCyLevelTotalMin. Every update first clears the labels, so a null vo or CData
 * leaves the row blank.
 */
using game.common.utils;
using System.Collections.Generic;
using game.modules.config;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.roleModule.model;
using game.modules.zhuzhen.model;
using game.modules.zhuzhen.model.vo;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace game.modules.zhuzhen.view.comp {
	public class ZhenTuQingyuanSubCell : WListItem {
		
		public UILabel pets;
		
		public UILabel lv;
		public UILabel loveName;
		
		private CLoveVO loveVO;
		
		private CPetTemplateDBModel petTmpl;
		
		private ZhuzhenModel zhuzhenModel;
		
		/// <summary>
		/// Assigning the same object again calls _updateUI directly, so the row still redraws; a
		/// different object goes through the base setter.
		/// </summary>
		public override object data {
			get {
				return base.data;
			}
			set {
				if(value != base.data) {
					base.data = value;
				} else {
					_updateUI(value);
				}
			}
		}
		
		protected override void Awake() {
			base.Awake();
			petTmpl = this.mvcCharge.fetchModel<CPetTemplateDBModel>();
			zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
		}
		
		protected override void _updateUI(object objParam = null) {
			base._updateUI(objParam);
			
			initUI();
			
			var vo = (QingyuanVO)objParam;
			if(vo == null) {
				return;
			}
			
			loveVO = vo.CData;
			if(loveVO == null) {
				return;
			}
			
			showContent(vo);
		}

		private void showContent(QingyuanVO qingyuanVO) {
			
			ZhuzhenModel.RolePetType type = zhuzhenModel.getRolePetType(loveVO.mainPetTempleteId);
			switch (type) {
				case ZhuzhenModel.RolePetType.pet:
					Dictionary<int, int> onPets = zhuzhenModel.getPetTmpIdAndCyLevel(RoleModel.RoleBattleType.on);
					Dictionary<int, int> helpPets = zhuzhenModel.getPetTmpIdAndCyLevel(RoleModel.RoleBattleType.help);
					int[] subPetIds = new int[]{
						loveVO.subPetTempleteId1,
						loveVO.subPetTempleteId2,
						loveVO.subPetTempleteId3,
					};
					List<string> names = new List<string>();
					int i = 0;
					foreach(int petId in subPetIds) {
						// Ids of zero or less are empty slots and are skipped without counting.
						if(petId <= 0) {
							continue;
						}
						// i counts only shown names, and the second one gets a trailing newline;
						// e.g. ids {101, 0, 103} put the break after 103.
						i++;
						var vo = (CPetTemplateVO)petTmpl.getById(petId);
						string petStr = string.Empty;
						// Templates found in either dictionary's keys get quality 14 colouring,
						// the rest get 0.
						if(onPets.ContainsKey(petId) || helpPets.ContainsKey(petId)) {
							petStr = Utils.getRichColorTextByQuality(vo.name, 14);
							petStr += 2 == i ? "\n" : string.Empty;
						} else {
							petStr = Utils.getRichColorTextByQuality(vo.name, 0);
							petStr += 2 == i ? "\n" : string.Empty;
						}
						names.Add(petStr);
					}
					pets.text = WLanguage.getText("与{0}一同上阵", string.Join("，", names.ToArray()));
					break;
					
				case ZhuzhenModel.RolePetType.role:
					pets.text = WLanguage.getText("所有上阵 / 助阵元神品阶综合达到{0}激活", loveVO.needCyLevelTotalMin);
					break;
			}
			
			if(qingyuanVO.isActive) {
				loveName.text = Utils.getRichColorTextByQuality(loveVO.loveName, 14);
			} else {
				loveName.text = Utils.getRichColorTextByQuality(loveVO.loveName, 0);
			}
			lv.text = "LV " + loveVO.loveLevel;
		}
		
		private void initUI() {
			pets.text = string.Empty;
			
			lv.text = string.Empty;
			loveName.text = string.Empty;
		}

		public override void dispose() {
			loveVO = null;
			zhuzhenModel = null;
			petTmpl = null;
			base.dispose();
		}
	}
}
