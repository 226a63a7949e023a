/*
 * Shows the current level's data from zhuzhenModel's current/next CHelpOutVO pair: the active-love
 * count, the attributeTransformation percentages, the upgrade costs against what the player owns,
 * and the stat bonuses the current rate adds to the combined zhuZhenRolesInfo attributes. refresh
 * redraws everything and is bound to roleModel's zhuzhenInfo changes. It remembers the last level,
 * so a rise plays a sine-faded effect stepped by EnterFrame. toUpLevel repeats the cost checks
 * before asking zhuzhenModel for the upgrade.
 */
using game.modules.config;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.zhuzhen.model;
using game.modules.zhuzhen.model.vo;
using System;
using teltabex.assistants.manager;
using teltabex.mvc;
using teltabex.assistants.ui;

namespace game.modules.zhuzhen.view.comp {
	
	public class ZhenTuInfoView : WComponent {

		/// <summary>
		/// Item id whose bag count is shown and checked as the item cost, both in initUpLevelNeeds
		/// and in toUpLevel.
		/// </summary>
		private static int UP_ITEM_ID = 600027;

		public UILabel qingyuanNum;
		public UILabel zhentuLevel;
		public UILabel nextProps;
		public UILabel curProps;
		
		public UILabel txtInfo1;
		public UILabel txtInfo2;
		
		public UISprite needSprite1;
		public UILabel needItem1;
		
		public UISprite needSprite2;
		public UILabel needItem2;
		
		public UILabel needPetlv;
		
		public teltabex.display.DisplayObject upgradeEffect;
		public teltabex.display.WMovieClip upgradeEffectMC;
		
		
		/// <summary>
		/// Phase in radians driving the upgrade effect's fade. Alpha is its sine, so going from 0
		/// to π fades in and then out.
		/// </summary>
		private double m_dEffRadii;
		/// <summary>
		/// Level seen at the previous refresh. -1 means none yet, so the first refresh never plays
		/// the upgrade effect.
		/// </summary>
		private int m_nLastlevel;
		
		private RoleModel roleModel;
		private MainModel mainModel;
		private ZhuzhenModel zhuzhenModel;
		private global::game.modules.bag.model.BagModel bagModel;
		
		protected override void Awake() {
			base.Awake();
			roleModel = mvcCharge.fetchModel<RoleModel>();
			mainModel = mvcCharge.fetchModel<MainModel>();
			zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
			bagModel = mvcCharge.fetchModel<global::game.modules.bag.model.BagModel>();
			
			m_nLastlevel = -1;
			
			// Draws once at once, then redraws on every zhuzhenInfo change; dispose removes this
			// binding.
			refresh();
			roleModel.addDataBinding(refresh, "zhuzhenInfo");
		}
		
		public void refresh(object param = null) {
			
			// Every optional widget is hidden first, so a redraw never keeps rows from the
			// previous level; the branches below turn back on only what applies.
			needSprite1.gameObject.SetActive(false);
			needItem1.gameObject.SetActive(false);
			
			needSprite2.gameObject.SetActive(false);
			needItem2.gameObject.SetActive(false);
			needPetlv.gameObject.SetActive(false);
			
			upgradeEffect.visible = false;
			
			// vos[0] is the current level's row and vos[1] the next. vos[1] is null at the top
			// level, which selects the else branch below.
			CHelpOutVO[] vos = zhuzhenModel.currAndNextCHelpOutVO(roleModel.zhuzhenInfo.HelpOutLevel);
			CHelpOutVO vo1 = vos[0];
			CHelpOutVO vo2 = vos[1];
						
			int qingyuanCount = 0;
			
			var petList = new System.Collections.Generic.List<RoleListVO>();
			foreach(RoleListVO roleListVO in roleModel.allRolesInfo) {
				if(roleListVO == null) {
					continue;
				}
				if(roleListVO.type == 2) {
					petList.Add(roleListVO);
				}
			}
			
			var loves = zhuzhenModel.getPetLoves(petList.ToArray(), true);
			
			foreach(QingyuanVO love in loves) {
				if(love.isActive) qingyuanCount++;
			}
			
			qingyuanNum.text = "[ffbe57]" + WLanguage.getText("已激活情缘:{0}", qingyuanCount) + "[-]";
			
			zhentuLevel.text = "[00baff]" + WLanguage.getText("阵图{0}级", vo1.id) + "[-]";
			
			// The value is divided by 100 and shown with two decimals, e.g. 1250 gives 12.50%;
			// initAddFightAttrs divides the same value by 10000 to get a rate.
			curProps.text = WLanguage.getText("当前{0}%属性转化", floatFormat(vo1.attributeTransformation / 100f));
			
			if(vo2 != null) {
				nextProps.text = "[ffbe57]" + WLanguage.getText("下级{0}%属性转化", floatFormat(vo2.attributeTransformation / 100f)) + "[-]";
				initUpLevelNeeds(vo1);
			} else {
				nextProps.text = "[ffbe57]" + WLanguage.getText("已达最高等级") + "[-]";
				needPetlv.text = "[ffbe57]" + WLanguage.getText("已达最高等级") + "[-]";
				needPetlv.gameObject.SetActive(true);
			}
			
			// Plays only when the level rose between two refreshes of this view.
			if(m_nLastlevel > -1 && m_nLastlevel < vo1.id) {//升级啦
				_showUpgradeEffect();
			}
			m_nLastlevel = vo1.id;
			
			initAddFightAttrs(vo1);
		}
		
		private string floatFormat(float f) {
			return f.ToString("f2");
		}
		
		/// <summary>
		/// The coin and item rows appear only when their cost is above zero; the level row is
		/// always shown. The item row compares upLevelNeedItemCounts with the bag count of
		/// UP_ITEM_ID.
		/// </summary>
		public void initUpLevelNeeds(CHelpOutVO currVo) {
			if(currVo.upLevelNeedMoney > 0) {
				needItem1.text = builderNeedStr("银币", currVo.upLevelNeedMoney, mainModel.coin);
				needSprite1.gameObject.SetActive(true);
				needItem1.gameObject.SetActive(true);
			}
			
			if(currVo.upLevelNeedItem > 0) {
				needItem2.text = builderNeedStr("阵魂石", currVo.upLevelNeedItemCounts, bagModel.getItemCounts(UP_ITEM_ID));
				needSprite2.gameObject.SetActive(true);
				needItem2.gameObject.SetActive(true);
			}
			
			needPetlv.text = builderNeedStr("玩家等级", currVo.upLevelNeed, mainModel.level);
			needPetlv.gameObject.SetActive(true);
		}
		
		/// <summary>
		/// When has &lt; need, the owned amount is red and the need green, e.g. has 50, need 100;
		/// otherwise the owned amount is green.
		/// </summary>
		private string builderNeedStr(string itemName, int need, int has) {
			if(has < need) {
				return WLanguage.getText(itemName) + " [ff0000]" + game.common.utils.Utils.getShortNumber(has) + "[-]/[3cc800]" + game.common.utils.Utils.getShortNumber(need) + "[-]";
			} else {
				return WLanguage.getText(itemName) + " [3cc800]" + game.common.utils.Utils.getShortNumber(has) + "[-]/" + game.common.utils.Utils.getShortNumber(need) + "[-]";
			}
		}
		
		private void initAddFightAttrs(CHelpOutVO currVo) {
			var roleListVOs = new System.Collections.Generic.List<RoleListVO>();
			
			if(roleModel.zhuZhenRolesInfo != null) {				
				foreach(RoleListVO vo in roleModel.zhuZhenRolesInfo) {
					roleListVOs.Add(vo);
				}
			}
			
			// Bonuses come from the attributes combined over zhuZhenRolesInfo; a null list passes
			// an empty one.
			RoleListVO zhenRoleVo = RoleListVO.compositeBattleAttr(roleListVOs);
			
			string color = "[00baff]";			
			// Fraction of each combined stat that is added, e.g. 1250 gives 0.125, and Hp 8001
			// gives +1000 after getAddValue truncates.
			float rate = currVo.attributeTransformation / 10000f;
			string str = string.Empty;
			str += color + WLanguage.getText("生命") + "[-]+" + getAddValue(rate, zhenRoleVo.Hp) + "\n";
			str += color + WLanguage.getText("攻击") + "[-]+" + getAddValue(rate, _getAttckValue(zhenRoleVo)) + "\n";
			str += color + WLanguage.getText("暴击") + "[-]+" + getAddValue(rate, zhenRoleVo.Cri);
			txtInfo1.text = str;
			
			str = string.Empty;
			str += color + WLanguage.getText("物防") + "[-]+" + getAddValue(rate, zhenRoleVo.AttackDefMin) + "\n";
			str += color + WLanguage.getText("魔防") + "[-]+" + getAddValue(rate, zhenRoleVo.McAttackDefMin) + "\n";
			str += color + WLanguage.getText("闪避") + "[-]+" + getAddValue(rate, zhenRoleVo.Dodge);
			txtInfo2.text = str;
		}
		
		private int getAddValue(float addRate, int value) {
			float result = addRate * value;
			return (int)result;
		}
		
		private int _getAttckValue(RoleListVO info) {
			return info.AttackMin;
		}
		
		/// <summary>
		/// Checks run in order: top level, player level, coin, item count. The first failure pops a
		/// message and returns, so the request is sent only when every cost shown by
		/// initUpLevelNeeds is met.
		/// </summary>
		internal void toUpLevel() {
			CHelpOutVO[] vos = zhuzhenModel.currAndNextCHelpOutVO(roleModel.zhuzhenInfo.HelpOutLevel);
			CHelpOutVO next = vos[1];
			if(next == null) {
				PopUpTextManager.getInstance().add(WLanguage.getText("已达最高等级"));
				return;
			}
			
			CHelpOutVO vo = vos[0];
			
			if(vo.upLevelNeed > mainModel.level) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("玩家等级不足") + "[-]");
				return;
			}
			
			if(vo.upLevelNeedMoney > 0 && vo.upLevelNeedMoney > mainModel.coin) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("银币不足") + "[-]");
				return;
			}
			
			if(vo.upLevelNeedItem > 0 && vo.upLevelNeedItemCounts > bagModel.getItemCounts(UP_ITEM_ID)) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("阵魂石不足，可挑战世界及关卡BOSS获取") + "[-]");
				return;
			}
			
			zhuzhenModel.upZhuZhenLevelRequest();
		}
		

		private void _showUpgradeEffect() {
			// Removing before adding keeps a single per-frame registration when the effect
			// restarts mid-fade; the direct call applies the first step at once.
			EnterFrame.Instance.remove(_loopEffect);
			EnterFrame.Instance.add(_loopEffect);
			
			upgradeEffectMC.playClip(0);
			upgradeEffectMC.visible = true;
			upgradeEffect.visible = true;
			m_dEffRadii = 0;
			_loopEffect();
		}
		
		private void _loopEffect(object objParam = null) {
			// Each frame adds 0.05, so after 63 steps the phase passes π and the effect is hidden
			// and unregistered.
			if(m_dEffRadii >= Math.PI) {
				EnterFrame.Instance.remove(_loopEffect);
				upgradeEffect.visible = false;
				return;
			}
			m_dEffRadii += 0.05;
			UnityEngine.Color newcolor = new UnityEngine.Color(1f, 1f, 1.0f, (float)System.Math.Sin(m_dEffRadii));
			upgradeEffect.GetComponent<UISprite>().color = newcolor;
		}
		
		public override void dispose() {
			// Unregisters the fade callback and the data binding so neither runs on a disposed
			// view.
			EnterFrame.Instance.remove(_loopEffect);
			roleModel.removeDataBinding(refresh, "zhuzhenInfo");
			roleModel = null;
			zhuzhenModel = null;
			mainModel = null;
			bagModel = null;
			
			base.dispose();
		}
	}
}
