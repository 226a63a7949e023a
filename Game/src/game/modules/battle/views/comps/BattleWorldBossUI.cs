/*
 * Shows the world boss battle overlay: a health bar with "current/total" text, the cheer attack
 * bonus, and a bottom bar of quit, ranklist, cheer and revive buttons. Awake binds two handlers to
 * the battle model. Start draws the state the model already holds, and the bound handlers redraw
 * when the model later reports a status sync or a cheer result. Buttons either open windows or ask
 * for confirmation before sending requests through the model, and dispose unbinds the handlers
 * registered in Awake.
 */
using game.common.components;
using game.modules.battle.model;
using game.modules.battle.views.scripts;
using game.modules.mainModule.model;
using game.modules.store.views;
using game.service.data;

using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

using UnityEngine;

namespace game.modules.battle.views.comps
{
	public class BattleWorldBossUI : DisplayObject
	{
		public BattleWorldBossUI()
		{

		}
		
		protected	override	void	Awake()
		{
			base.Awake();
			
			// The model is looked up only when not already set, and both bindings added below are
			// removed again in dispose.
			if (btModel == null)
			{
				btModel = MVCCharge.Instance.fetchModel<BattleModel>();
			}
			btModel.addDataBinding(_onWorldBossSync, "SyncWorldBossStatus");
			btModel.addDataBinding(_onWorldBossCheerBack, "WorldBossCheer");
		}
		
		protected override void Start()
		{
			base.Start();
			_initInfo();
		}

		private void _initInfo()
		{
			// Nothing is drawn until boss info exists. With no sync received yet, the info
			// snapshot decides whether the boss is already dead; if so the player is alerted, a
			// map switch is requested and the overlay hides.
			if(btModel.WorldBossInfoData == null) return;
			if(btModel.SyncWorldBossStatus == null)
			{
				if(btModel.WorldBossInfoData.IsAlive == 0)
				{
					MsgBox.alert(WLanguage.getText("BOSS已经死亡"));
					btModel.requestSwitchMap();
					visible = false;
					return;
				}
				updateBossHp(btModel.WorldBossInfoData.BossHp, btModel.WorldBossInfoData.BossMaxHp);
			}
			else
			{
				_onWorldBossSync(btModel.SyncWorldBossStatus);
			}
			if(btModel.WorldBossCheer == null)
			{
				updateBuff();
			}
			else
			{
				updateBuff();
			}
			// WorldBossQuitting is set in _sureExitWorldBoss, so a quit already under way keeps
			// the bottom bar hidden.
			showOperationBar(!btModel.WorldBossQuitting);
		}
		
		private	void	_onWorldBossSync(object objData)
		{
			// The callback argument is ignored and the latest status is read from the model, which
			// lets _initInfo reuse this handler directly.
			MsgSyncWorldBossStatusResult srr = btModel.SyncWorldBossStatus;
			updateBossHp(srr.BossHp, srr.BossMaxHp);
		}
		
		public	void	updateBossHp(ulong current, ulong total)
		{
			// Divides as doubles and then truncates, so 999 of 1000 gives 99.9 and a percent of
			// 99.
			hpBar.percent = (int)((double)current / (double)total * 100);
			txtHp.text = current + "/" + total;
		}

		public void updateBuff()
		{
			// Each cheer adds ten percent, so 3 cheers shows 30.
			string str = WLanguage.getText("鼓舞：{0}%攻击", btModel.CheerCounts * 10);
			str = "[FFAC00]" + str + "[-]";
			txtBuff.text = str;
		}
		
		private	void	_onWorldBossCheerBack(object objParam)
		{
			updateBuff();
		}

        //======================================================================
        public override void onTargetClick(DisplayObject objTarget)
		{
            base.onTargetClick(objTarget);
			switch(objTarget.name) {
			case "bnQuit":
				_readyQuitWorldBoss();
				break;
			case "bnRanklist":
				btModel.requestWorldBossRanklist();
				MVCCharge.Instance.sendCommand<OpenWindowCommand>(new WindowVO("WorldBossRanklistWindow"));
				break;
			case "bnBuff":
				_readyBuff();
				break;
			case "bnRelive":
				_readyRelive();
				break;
			}
		}
		
		private void _readyBuff()
		{
			MainModel mainModel = MVCCharge.Instance.fetchModel<MainModel>();
			if(mainModel.vipInfo.cdata.worldBossWish == 0) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要至少VIP2") + "[-]");
				return;
			}
			// Ten cheers is treated as the cap, which is 100 percent in updateBuff.
			if(btModel.CheerCounts == 10)
			{
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("鼓舞已达最大效果") + "[-]");
				return;
			}
			// Nothing is bought here: the cheer request is sent only from the gold tip window's
			// sure callback once the player confirms, and rememberkey tags the window with this
			// action type.
			ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
			data.mContentFun = new ExpendGoldTipWindow.ContentFun (()=>WLanguage.getText("你确定要花费[ff9812]{0}元宝[-]鼓舞吗？",20));
			data.mSureFunl = new ExpendGoldTipWindow.SureFun (()=>btModel.requestWorldBossCheer());
			data.rememberkey = ExpendGoldTipWindow.DataType.WorldBoss_buff;

			MVCCharge.Instance.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
		}
		
		private void _readyRelive()
		{
			// Revive is refused while the battle control reports fighting, before any VIP check.
			if(BattleControl.Instance.isFighting) {
				PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("无需复活") + "[-]");
				return;
			}
			MainModel mainModel = MVCCharge.Instance.fetchModel<MainModel>();
			if(mainModel.vipInfo.cdata.worldBossRevive == 0) {
				PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("需要VIP2，请提升VIP等级") + "[-]");
				return;
			}
			ExpendGoldTipWindow.Data data = new ExpendGoldTipWindow.Data();
			data.mContentFun = new ExpendGoldTipWindow.ContentFun(()=>WLanguage.getText("你确定要花费[ff9812]{0}元宝[-]复活吗？",20));
			data.mSureFunl = new ExpendGoldTipWindow.SureFun(()=>btModel.requestWorldBossRevive());
			data.rememberkey = ExpendGoldTipWindow.DataType.WorldBoss_relive;

			MVCCharge.Instance.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", data));
		}
		
		private void _readyQuitWorldBoss()
		{
			MsgBox.ask(WLanguage.getText("你确定要退出吗？"), WLanguage.getText("温馨提示"), _sureExitWorldBoss);
		}
		
		private void _sureExitWorldBoss(int button, object objParams)
		{
			// Only button 2 proceeds. The map switch and quit are requested, then the flag and the
			// hidden bar keep the operation bar closed, including on a later _initInfo.
			if(button == 2)
			{
				btModel.requestSwitchMap();
				btModel.requestWorldBossQuit();
				btModel.WorldBossQuitting = true;
				getChildByName("spBottom").visible = false;
			}
		}
		
		public void showOperationBar(bool b) {
			getChildByName("spBottom").visible = b;
		}
		
			public FilledProgressBar hpBar;
			public UILabel txtBuff;
			public UILabel txtHp;
			private BattleModel	btModel;

		public override void dispose()
		{
			// Unbinds exactly the two handlers bound in Awake before the model reference is
			// cleared.
			btModel.removeDataBinding(_onWorldBossSync, "SyncWorldBossStatus");
			btModel.removeDataBinding(_onWorldBossCheerBack, "WorldBossCheer");
			btModel = null;
			base.dispose();
		}
	}
}
