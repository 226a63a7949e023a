/*
 * Edits which equipment qualities auto-fight sells. show asks BattleModel for the current
 * settings, refresh ticks the four boxes from a settings result, and Save packs the boxes back
 * into a request and closes; Cancel only closes.
 */
using Assets.Games.Scripts.teltabex.components;
using game.modules.battle.model;
using game.service.data;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.battle.views
{
	public class BattleSettingWindow : WWindow
	{
		public BattleSettingWindow()
		{
		}

		protected override void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		protected override void Start()
		{
			base.Start();
			this.addClickListener(getChildObjectByName("bnSave"), new UIEventListener.VoidDelegate(this._onSave));
			this.addClickListener(getChildObjectByName("bnCancel"), new UIEventListener.VoidDelegate(this._onCancel));
		}

		private void _onSave(UnityEngine.GameObject go)
		{
			this.commitSetting();
		}

		public override void show(object param = null)
		{
			base.show(param);
			BattleModel bm = this.mvcCharge.fetchModel<BattleModel>();
			// The boxes are not filled here; they reflect the server state only once refresh is
			// called with the settings result.
			bm.requestBattleSetting();
		}

		/// <summary>
		/// check0 to check3 stand for white, green, blue and purple, and only the value 1 ticks a
		/// box.
		/// </summary>
		internal void refresh(object param)
		{
			MsgGetAutoFightIngoResult res = (MsgGetAutoFightIngoResult)param;
			WCheckBox item = this.getChildComponentByName<WCheckBox>("check0");
			item.Selected = (res.SellWhiteEquip == 1);
			item = this.getChildComponentByName<WCheckBox>("check1");
			item.Selected = (res.SellGreenEquip == 1);
			item = this.getChildComponentByName<WCheckBox>("check2");
			item.Selected = (res.SellBluEquip == 1);
			item = this.getChildComponentByName<WCheckBox>("check3");
			item.Selected = (res.SellPurpleEquip == 1);
		}

		/// <summary>
		/// Turns each box back into 1 when ticked and 0 otherwise, in the same check0 to check3
		/// order as refresh. It then sends the request and closes without waiting for a reply.
		/// </summary>
		private void commitSetting()
		{
			MsgSetAutoFightInfoData data = new MsgSetAutoFightInfoData();
			WCheckBox item = this.getChildComponentByName<WCheckBox>("check0");
			data.SellWhiteEquip = ((!item.Selected) ? 0 : 1);
			item = this.getChildComponentByName<WCheckBox>("check1");
			data.SellGreenEquip = ((!item.Selected) ? 0 : 1);
			item = this.getChildComponentByName<WCheckBox>("check2");
			data.SellBluEquip = ((!item.Selected) ? 0 : 1);
			item = this.getChildComponentByName<WCheckBox>("check3");
			data.SellPurpleEquip = ((!item.Selected) ? 0 : 1);
			BattleModel bm = this.mvcCharge.fetchModel<BattleModel>();
			bm.requestBattleSettingCommit(data);
			this.hide();
		}

		private void _onCancel(UnityEngine.GameObject go)
		{
			// Closes without sending anything; the next show requests the stored settings again.
			this.hide();
		}
	}
}
