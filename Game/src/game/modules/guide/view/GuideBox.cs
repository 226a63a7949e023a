namespace game.modules.guide.view {
	using game.common.utils;
	using game.modules.battle.views.scripts;
	using game.modules.config.models;
	using game.modules.config.models.dbvo;
	using game.modules.guide.model;
	using game.modules.guide.model.vo;
	using game.modules.mainModule.model;
	using UnityEngine;
	using teltabex.assistant.manager;
	using teltabex.assistants.ui;
	using teltabex.assistants.ui.layers;
	using teltabex.mvc;

	/// <summary>
	/// Guide overlay. show adds it to GuideLayer and picks a mode from isOnlyTip: 1 shows the text
	/// box only and continues on any tap, 2 shows the arrow and target only, and any other value
	/// shows both. The box stays hidden until _setPos places it at the trigger's position, both at
	/// once and again after 500 through the timer. Clicking the target forwards a simulated click,
	/// then finishGuide runs; skip calls skipCurrent.
	/// </summary>
	public class GuideBox : teltabex.display.DisplayObject {

		public teltabex.display.DisplayObject arrow;
		public UILabel txtContent;
		public teltabex.display.DisplayObject box;
		public teltabex.display.DisplayObject targetBtn;
		public teltabex.display.DisplayObject modal;
		public teltabex.display.DisplayObject bnSkip;
		public UILabel txtTipDesc;
		public teltabex.display.DisplayObject guidingTip;
		

		private GuideTrigger m_tigger;
		private bool m_bOnlyTip;

		public GuideBox() {
		}

		public void show(GuideTriggerVO vo) {
			GuideLayer.Instance.add(this);
			txtContent.text = vo.cdata.description;

			GuideTrigger trigger = vo.trigger;
				
			switch (vo.cdata.isOnlyTip) {
				case 1:
					targetBtn.visible = false;
					arrow.visible = false;
					box.visible = true;
					m_bOnlyTip = true;
					txtTipDesc.text = WLanguage.getText("轻触任意区域继续");
					break;
				case 2:
					targetBtn.visible = true;
					arrow.visible = true;
					box.visible = false;
					m_bOnlyTip = false;
					txtTipDesc.text = WLanguage.getText("轻触箭头指示区域继续");
					break;
				default:
					targetBtn.visible = true;
					arrow.visible = true;
					box.visible = true;
					m_bOnlyTip = false;
					txtTipDesc.text = WLanguage.getText("轻触箭头指示区域继续");
					break;
			}

			m_tigger = trigger;
			this.visible = false;
			bnSkip.visible = vo.cdata.canSkip == 1;
			// The delayed second placement follows a trigger that moves after show; after hide or
			// dispose, _setPos returns early.
			_setPos(trigger.transform);
			WTimerManager.Instance.addTimeout(this._setPos,500,trigger.transform);
		}

		private void _setPos(object para) {
			if(disposed || m_tigger == null) {
				return;
			}
			this.visible = true;
			var trigger = (Transform)para;
			var _pos = trigger.position;
			transform.position = new Vector3(_pos.x, _pos.y, _pos.z);
			this.x += m_tigger.offsetX;
			this.y += m_tigger.offsetY;
			// Below the origin, the box and arrow sit above the target with the arrow unrotated;
			// otherwise they sit below it with the arrow turned 180.
			if(y < 0) {
				box.y = 346;
				arrow.y = 136;

				arrow.rotation = 0;
			} else if(y >= 0) {
				box.y = -368;
				arrow.y = -164;
				arrow.rotation = 180;
			}
			// Negates this object's x, undoing its horizontal shift for the box only.
			box.x = -x;

			

		}

		public override void onTargetClick(teltabex.display.DisplayObject objTarget) {
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
				case "targetBtn":
					teltabex.display.DisplayObject button;
					// The click goes to takeOverWho when it is set, otherwise to the trigger's own
					// DisplayObject.
					if (m_tigger.takeOverWho == null) {
						button = m_tigger.GetComponent<teltabex.display.DisplayObject>();
					} else {
						button = m_tigger.takeOverWho.GetComponent<teltabex.display.DisplayObject>();
					}
					button.simulateClick();
					this.hide();
					MVCCharge.Instance.fetchModel<GuideModel>().finishGuide();

					break;
				case "modal":
					// The modal only continues in tip-only mode; in arrow modes the target must be
					// tapped.
					if (m_bOnlyTip) {
						this.hide();
						MVCCharge.Instance.fetchModel<GuideModel>().finishGuide();
					}
					break;

				case "skipGuide":
					MVCCharge.Instance.fetchModel<GuideModel>().skipCurrent();
					break;
			}
		}

		public void hide() {
			m_tigger = null;
			this.visible = false;
		}
	}
}
