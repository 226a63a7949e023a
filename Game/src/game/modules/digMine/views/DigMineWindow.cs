/*
 * Main mining panel whose UI is driven by DigMineModel property bindings. On Start it binds three
 * model properties to handlers and then requests the mine data, so the server reply fills the
 * window. Miner status updates the idle-miner count, the level label, the progress bar and the VIP
 * speed-up line. The mine list reply fills mputongList with ordinary mines or gems depending on
 * toggMine, and points the two guide triggers at the second cell's buttons. Recruit clicks may go
 * through a gold confirmation window, and hiding the window asks the bag model to reload.
 */
using UnityEngine;
using teltabex.display;
using game.modules.config.models;
using teltabex.vo;
using game.service.data;
using game.modules.bag.model;
using game.modules.digMine.views.coms;
using game.modules.digMine.model;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.mvc;
using teltabex;
using game.common.components;
using game.common.utils;
using game.modules.guide.view;
using game.modules.mainModule.model;

namespace game.modules.digMine.views
{
	public class DigMineWindow : WExclusionaryWindow
	{
		public UILabel mxiankuanggong;
		public FilledProgressBar mjindutiao;
		public UILabel mLevel;
		public UILabel txtVipLevel;
		public WDynamicList mputongList;
		private CMiningBombDBModel mCMiningBombDBModel;
		private DigMineModel mDigMineModel;
		private CMineLevelDBModel mCMineLevelDBModel;

        public WMovieClip zhaomuEffect;
        public GuideTrigger digGuide;
        public GuideTrigger expGuide;
        public UIToggle toggMine;
        public DisplayObject mineFlag;
        public DisplayObject gemFlag;

		public DigMineWindow ()
		{
		}
		
		protected override void Start ()
		{
			base.Start ();
			mputongList.setArrangeMethod(-180,true);
			mCMineLevelDBModel=mvcCharge.fetchModel<CMineLevelDBModel>();
			mCMiningBombDBModel=mvcCharge.fetchModel<CMiningBombDBModel>();
			mDigMineModel=mvcCharge.fetchModel<DigMineModel>();
			// Bindings are registered before the request, so the reply's property changes reach
			// Refresh and Refresh1. dispose removes the same three pairs.
			mDigMineModel.addDataBinding(new WModel.BindingDataDelegate(Refresh),"mStructChaMiningInfo");
            mDigMineModel.addDataBinding(new WModel.BindingDataDelegate(Refresh1), "mMineInfoList");

            // Plays the recruit animation whenever the model raises the kuanggong property.
            mDigMineModel.addDataBinding(new WModel.BindingDataDelegate(_zhaomuEffect), "kuanggong");

			mDigMineModel.request_MsgGetMineInfoData();

            EventDelegate.Add(toggMine.onChange, onTypeChanged);
		}

        /// <summary>
        /// Rebuilds the list from a fresh array copy of mineList or gemList, chosen by the toggle.
        /// It runs both on toggle changes and after each list reply. The badge update is deferred
        /// through _callLater.
        /// </summary>
        public void onTypeChanged()
        {
            if (toggMine.value)
            {
                mputongList.setDataSource(mDigMineModel.mineList.ToArray());
            }
            else
            {
                mputongList.setDataSource(mDigMineModel.gemList.ToArray());
            }

            _callLater(_refreshNewFlag, null);
        }

        /// <summary>
        /// Shows the mine and gem badges from the model's hasMine and hasGem flags.
        /// </summary>
        private void _refreshNewFlag(object objParam)
        {
            mineFlag.visible = mDigMineModel.hasMine;
            gemFlag.visible = mDigMineModel.hasGem;
        }

        private void _zhaomuEffect(object objData)
        {
            zhaomuEffect.visible = true;
            zhaomuEffect.playClip(0);
        }

        /// <summary>
        /// Handler for mStructChaMiningInfo, where param is the new StructChaMiningInfo.
        /// </summary>
        private void Refresh(object param)
        {
            _callLater(_refreshNewFlag, null); 


	            StructChaMiningInfo info=param as StructChaMiningInfo;
            // Idle miners are Miners minus MinersUse; for example, 5 miners with 3 in use shows
            // 2/5.
            mxiankuanggong.text=WLanguage.getText("[00baff]空闲矿工：{0}/{1}[-]",info.Miners-info.MinersUse,info.Miners);
            // At max level the label uses the level table's counts as the level number and fills
            // the bar.
            if (mDigMineModel.checkIsMaxLevel(info.MineLevel)) {
                mLevel.text = "LV." + this.mCMineLevelDBModel.counts + "  MAX";
                mjindutiao.percent=100;
            }
            else
            {
                mLevel.text = "LV." + info.MineLevel + "  " + info.MineExp + "/" + this.mCMineLevelDBModel.getCMineLevelVO(info.MineLevel).exp;
                // Progress is 100 times the current exp over the level's required exp; for
                // example, 60 of 120 gives 50.
                mjindutiao.percent = 100 * info.MineExp /  mCMineLevelDBModel.getCMineLevelVO(info.MineLevel).exp;
            }
            MainModel m_MainModel = mvcCharge.fetchModel<MainModel>();
            int viplevel = m_MainModel.vipInfo.Level;
            // The remaining speed-up count is read from the model's stored struct, not from param.
            int num = mDigMineModel.mStructChaMiningInfo.MinersClearCDTimes;
            txtVipLevel.text =  WLanguage.getText("VIP [ff9812]{0}[-]，今日剩余加速次数[ff9812]{1}[-]次",viplevel,num);
        }

        /// <summary>
        /// Handler for mMineInfoList, which refreshes the list through onTypeChanged before the
        /// guide targets are read.
        /// </summary>
        void Refresh1(object param)
        {
            onTypeChanged();

            // Guide targets use the cell at index 1, so they are only set when the list holds at
            // least two cells.
            if (mputongList.items.Count > 1)
            {
                digGuide.takeOverWho = ((DigMineCell)mputongList.items[1]).bnAction.gameObject;
                expGuide.takeOverWho = ((DigMineCell)mputongList.items[1]).bn_Bomb.gameObject;
            }
		}

		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
			case "zhaomu":
				// Recruiting is refused with a popup when the cap is below 3 and every slot is
				// already filled.
				if(mDigMineModel.mStructChaMiningInfo.MinersMax<3 && mDigMineModel.mStructChaMiningInfo.MinersMax==mDigMineModel.mStructChaMiningInfo.Miners){
					PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText("招募矿工已达上限，请提升VIP提高上限")+"[-]");
					return;
				}
				// When more miners can be hired and at least one exists, the cost is Miners × 500
				// gold (2 miners gives 1000) and is confirmed first. The text lambda reads the
				// model when it is called, not when it is created.
				if(mDigMineModel.mStructChaMiningInfo.MinersMax>mDigMineModel.mStructChaMiningInfo.Miners && mDigMineModel.mStructChaMiningInfo.Miners>0){
                    var dMgr = new game.modules.store.views.ExpendGoldTipWindow.Data();

                    dMgr.mContentFun = () =>
                    {
                        MainModel m_MainModel = mvcCharge.fetchModel<MainModel>();
                        string content = WLanguage.getText("你确定要消耗[ff9812]{0}元宝[-]招募吗？你当前的VIP等级是[ff9812]{1}[-]，还能招募[ff9812]{2}[-]次",mDigMineModel.mStructChaMiningInfo.Miners * 500, m_MainModel.vipInfo.Level, mDigMineModel.mStructChaMiningInfo.MinersMax - mDigMineModel.mStructChaMiningInfo.Miners);
                        return content;
                    };
					
					dMgr.mSureFunl=()=>{
						this.mDigMineModel.request_MsgEmployMinerData();
					};

                    dMgr.rememberkey = game.modules.store.views.ExpendGoldTipWindow.DataType.DigMine_ZhaoMu;
                    this.sendCommand<teltabex.commands.OpenWindowCommand>(new teltabex.vo.WindowVO("ExpendGoldTipWindow", dMgr));
				}else{
					this.mDigMineModel.request_MsgEmployMinerData();
				}
				break;	
			case "bnHelp":
				this.sendCommand<game.modules.loginModule.commands.ShowHelpWindowCommand>(10008);
				break;
			}
		}
		
		public override void hide ()
		{
			// Asks the bag model to reload before closing, so bag data is refetched after a mining
			// session.
			mvcCharge.fetchModel<BagModel>().requestBagInfo();
			base.hide ();
		}
		
		public override void dispose ()
		{
			// Unbinds with newly built delegates for the same methods. C# delegate equality
			// compares target and method, so these match the delegates bound in Start.
			mDigMineModel.removeDataBinding(new WModel.BindingDataDelegate(Refresh),"mStructChaMiningInfo");
            mDigMineModel.removeDataBinding(new WModel.BindingDataDelegate(Refresh1), "mMineInfoList");
            mDigMineModel.removeDataBinding(new WModel.BindingDataDelegate(_zhaomuEffect), "kuanggong");

			base.dispose ();
		}
	}
}
