/*
 * List item that starts in a locked look: Awake calls SetIcon(null), which shows Sprite_suo, hides
 * Sprite_Icon and clears both the fight marker and the selected marker. The other helpers toggle
 * child sprites found by name, and SetDes writes the label text. Start caches MainModel from
 * mvcCharge. _updateUI casts its parameter to CPetTemplateVO after the base update.
 */
namespace game.modules.godMonster.views.comp {
	using game.modules.battle.views.scripts;
	using game.modules.config.models;
	using game.modules.config.models.dbvo;
	using game.common.utils;
	using game.modules.store.model;
	using game.modules.store.views;
	using game.service.data;
	using game.common;
	using game.modules.mainModule;
	using game.modules.mainModule.model;
	using teltabex.assistants.ui.comps;
	using teltabex.assistants.ui;
	using teltabex.mvc;
	using game.modules.godMonster.model;

	public class yuanshenItem : WListItem {

		private MainModel mMainModel;

		public yuanshenItem() {
		} // 构造函数

		/// <summary>
		/// 显示商品图标或宠物图标
		/// </summary>
		/// <param name="spriteName">显示宠物图标时参数为宠物头像文件名，否则为null</param>
		private void SetIcon(string spriteName) {
			// Null means the locked state; it also forces the fight and selected markers off, so a
			// locked item never shows them.
			if (spriteName == null) {
				getChildByName("Sprite_suo").gameObject.SetActive(true);
				getChildByName("Sprite_Icon").gameObject.SetActive(false);
				SetOrFight(false);
				SetOrXuanzhong(false);
			} else {
				getChildByName("Sprite_suo").gameObject.SetActive(false);
				getChildByName("Sprite_Icon").gameObject.SetActive(true);
			}
		}

		/// <summary>
		/// 设置是否出战
		/// </summary>
		private void SetOrFight(bool fight) {
			if (fight) {
				getChildByName("Sprite_Chuzhan").visible = true;
			} else {
				getChildByName("Sprite_Chuzhan").visible = false;
			}
		}

		/// <summary>
		/// 设置是否选中
		/// </summary>
		private void SetOrXuanzhong(bool Xuanzhong) {
			if (Xuanzhong) {
				getChildByName("Sprite_Xuanzhong").visible = true;
			} else {
				getChildByName("Sprite_Xuanzhong").visible = false;
			}
		}

		/// <summary>
		/// 更新描述
		/// </summary>
		private void SetDes(string MInfo) {
			// A null description leaves the existing label text unchanged.
			if (MInfo != null) {
				getChildComponentByName<UILabel>("Label").text = MInfo;
			}
		}

		protected override void Awake() {
			base.Awake();
			SetIcon(null);
		}

		protected override void Start() {
			base.Start();
			mMainModel = mvcCharge.fetchModel<MainModel>();
		}

		protected override void _updateUI(object objParam) {
			base._updateUI(objParam);
			CPetTemplateVO _PetData = objParam as CPetTemplateVO;
		}



	}
}
