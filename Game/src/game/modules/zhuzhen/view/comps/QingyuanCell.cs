/*
 * List row that renders one QingyuanVO: its name and level, the activation condition, the current
 * effect with an active or inactive flag, and the next level's effect and threshold from
 * ZhuzhenModel.nextCLoveVO. Models are fetched in Awake. Each _updateUI call first blanks the
 * labels so that values from a reused row do not linger.
 */
using teltabex.assistants.ui.comps;
using game.modules.zhuzhen.model.vo;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.equip.model;
using game.modules.zhuzhen.model;
using game.modules.roleModule.model;
using teltabex.display;
using System.Collections.Generic;
using game.common.utils;
using teltabex;
using teltabex.mvc;

namespace game.modules.zhuzhen.view.comps
{
	public class QingyuanCell : WListItem
	{
		
		public UILabel txtName;
		public UILabel condition;
		public UILabel nextEffect;
		public UILabel curEffect;
		public UILabel nextCondition;
		public UISprite activeFlag;

		private CPetTemplateDBModel petTmpl;
		
		private ZhuzhenModel zhuzhenModel;
		
		private EquipModel equipModel;
		
		private RoleModel roleModel;
		
		public QingyuanCell ()
		{
		}

		protected override void Awake ()
		{
			base.Awake ();
			this.petTmpl = (this.mvcCharge.fetchModel <CPetTemplateDBModel>() as CPetTemplateDBModel);
			this.zhuzhenModel = (this.mvcCharge.fetchModel <ZhuzhenModel>() as ZhuzhenModel);
			this.equipModel = (this.mvcCharge.fetchModel <EquipModel>() as EquipModel);
			this.roleModel = (this.mvcCharge.fetchModel <RoleModel>() as RoleModel);
		}
		
		private void initUI ()
		{
			this.txtName.text = string.Empty;
			this.condition.text = string.Empty;
			this.nextEffect.text = string.Empty;
			this.curEffect.text = string.Empty;
			this.nextCondition.text = string.Empty;
		}

		/// <summary>
		/// objParam is expected to be a QingyuanVO.
		/// </summary>
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			this.initUI ();
			QingyuanVO loveVo = objParam as QingyuanVO;
			CLoveVO vo = loveVo.CData;
			this.txtName.text = "[ffbe57]" + WLanguage.getText ("{0}（{1}阶）", vo.loveName, vo.loveLevel) + "[-]";
				// Main ids under 100 get the total cy level condition. Other bonds list up to
				// three sub pets, each named in the quality 2 colour when on the field or in a
				// help-out slot, and in the quality 0 colour otherwise.
				if (vo.mainPetTempleteId < 100) {
					this.condition.text = WLanguage.getText ("上阵、助阵元神总品阶达到{0}", vo.needCyLevelTotalMin).getRichColorTextByQuality(12);
				}else{
					int[] ids = new int[]{
						vo.subPetTempleteId1,
						vo.subPetTempleteId2,
						vo.subPetTempleteId3
					};
					List<string> names = new List<string>();
					foreach (int id in ids) {
						if (id <= 0) {
							continue;
						} else {
							CPetTemplateVO ct = (CPetTemplateVO)this.petTmpl.getById(id);
							if (this.zhuzhenModel.petTmpIdIn(id, RoleModel.RoleBattleType.on) || this.zhuzhenModel.petTmpIdIn(id, RoleModel.RoleBattleType.help)) {
								names.Add (ct.name.getRichColorTextByQuality (2));
							} else {
								names.Add (ct.name.getRichColorTextByQuality (0));
							}
						}
					}
					// condition was blanked in initUI, so the += here produces only this text.
					this.condition.text += WLanguage.getText ("激活条件:与{0}一同上阵", string.Join ("，", names.ToArray ()));
				}
			// The current-effect text is recoloured with quality 14 only when the bond is active.
			string tmp = WLanguage.getText ("当前效果:{0}", this.getEffectString (this.equipModel, vo));
			if (loveVo.isActive) {
				this.activeFlag.spriteName = "yijihuo";
				tmp = tmp.getRichColorTextByQuality (14);
			} else {
				this.activeFlag.spriteName = "weijihuo";
			}
			this.curEffect.text = tmp;
			CLoveVO nextVO = this.zhuzhenModel.nextCLoveVO (vo);
			// With no next level both next labels are hidden; the else branch re-enables them
			// because rows are reused.
			if (nextVO == null) {
				this.nextEffect.enabled = false;
				this.nextCondition.enabled = false;
			} else {
				this.nextEffect.enabled = true;
				this.nextCondition.enabled = true;
				this.nextEffect.text = WLanguage.getText ("下阶效果:{0}", this.getEffectString (this.equipModel, nextVO));
				this.nextCondition.text = "[ffbe57]" + WLanguage.getText ("情缘元神总品阶到{0}激活", nextVO.needCyLevelTotalMin ) + "[-]";
			}
		}
		
		/// <summary>
		/// Effect 1 always appears, and effect 2 is appended after a space when its type is
		/// positive. Example: a value of 1550 renders as +15% after the property name.
		/// </summary>
		protected string getEffectString (EquipModel equipModel, CLoveVO vo)
		{
			string rtn = equipModel.getEquipAddPropStr (vo.loveEffectType1) + "+" + this.zhuzhenModel.getEffectValueStr (vo.loveEffectValue1);
			if (vo.loveEffectType2 > 0) {
				rtn += " " + equipModel.getEquipAddPropStr (vo.loveEffectType2) + "+" + this.zhuzhenModel.getEffectValueStr (vo.loveEffectValue2);
			}
			return rtn;
		}
		
		public override void dispose ()
		{
			this.txtName = null;
			this.condition = null;
			this.nextCondition = null;
			this.petTmpl = null;
			this.zhuzhenModel = null;
			this.equipModel = null;
			this.roleModel = null;
			base.dispose ();
		}
	}
}
