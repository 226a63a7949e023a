/*
 * List cell for one mine slot in the mining window. _updateUI shows the name, drop item and icon,
 * then picks a button state from the server info and remaining time: start mining, speed up for
 * gold, or harvest. A WTimer re-runs _TimeUpdate while a dig is in progress, counting down from
 * MineTime plus the chosen interval and switching to harvest at zero. onTargetClick switches on
 * the button's GameObject name, so the name set on mButton decides which action a click triggers.
 */
using System;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.components;
using teltabex.commands;
using game.modules.digMine.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using teltabex.mvc;
using teltabex.vo;
using game.modules.digMine.model;
using teltabex.assistant.manager;
using game.common.utils;
using game.modules.digMine.views;

namespace game.modules.digMine.views.coms
{
	public class DigMineCell : WListItem
	{
		
		public UILabel mName;
		public UILabel txtDrop;
		public UISprite mIcon;
		public UISprite mFlag;
		public UISprite mButton;
		public WButton bn_Bomb;
		public UILabel mButtonName;
		public UILabel txtCD;
		public UILabel txtSpeedUpCost;
		public WButton bnAction;
        public WMovieClip doneFlag;
	
		private DigMineModel mDigMineModel;
		private CMiningTempleteDBModel mTableData;
        private CEquipmentDBModel mItemModel;
	
		/// <summary>
		/// Seconds left in the current dig, floored at 0. _TimeUpdate sets it, and both the state
		/// checks and the speed-up cost read it.
		/// </summary>
		private int m_leftTime;
		/// <summary>
		/// Mine bound by the last _updateUI call for an open mine; binding a locked mine does not
		/// replace it.
		/// </summary>
		private MineInfoVO mData;
		
		/// <summary>
		/// Timer created in Awake with a 1000 interval that calls _TimeUpdate. It is started only
		/// in the in-progress state and stopped at zero, on each rebind and on dispose.
		/// </summary>
		private WTimer mWTimer;
		public DigMineCell ()
		{
		}

        protected override void Awake()
        {
            base.Awake();
            mDigMineModel = mvcCharge.fetchModel<DigMineModel>();
            mTableData = mvcCharge.fetchModel<CMiningTempleteDBModel>();
            mItemModel = mvcCharge.fetchModel<CEquipmentDBModel>();

            var dBack = new WTimerCallBack();
			dBack.onRunning=_TimeUpdate;

			mWTimer=new WTimer (1000,0,false,dBack);
        }
		
		/// <summary>
		/// Elapsed time is server time minus MineTime, and the duration is the chosen interval ×
		/// 60. For example, a 30-minute dig started 1000 s ago leaves 1800 − 1000 = 800 s.
		/// </summary>
		private void _TimeUpdate (object para)
		{
            doneFlag.visible = false;
			int iStartTime=mData.info.MineTime;
			
			int servertime=ServerTime.getServerTime();

			int d=servertime-iStartTime;

			int time=0;

			// MineTimeType 1 and 2 pick the first two intervals; any other value uses the third.
			switch(this.mData.info.MineTimeType)
			{
				case 1:time=this.mData.cdata.intervalTime;break;
				case 2:time=this.mData.cdata.intervalTime2;break;
				default:time=this.mData.cdata.intervalTime3;break;
			}

			time=time*60;

			m_leftTime=System.Math.Max(0,time-d);

			// At zero the cell switches itself to the harvest state and stops the timer.
			if(m_leftTime==0){
				txtCD.gameObject.SetActive(false);
				mButton.name = "bn_shouhuo";
				mButton.spriteName = "com_DaAnNiu";
				mFlag.gameObject.SetActive(false);
				mButtonName.text = WLanguage.getText ("收矿");
                doneFlag.visible = true;
				mWTimer.stop();
				txtCD.text = WLanguage.getText ("[00baff]开采时间:[-]{0}", "00:00:00");
				txtSpeedUpCost.text = WLanguage.getText ("开采完成");
			}else{
				// Cost is the minutes left (at least 1) divided by buyTimeBase, times
				// buyTimeBaseGold, rounded up. For example, 800 s is 13.3 min, and with base 10
				// and 5 gold that gives ceil(6.67) = 7.
				float leftMinutes = System.Math.Max(m_leftTime / 60f, 1f);
				txtCD.text = WLanguage.getText ("[00baff]开采时间:[-]{0}", Utils.getTimeFormat(this.m_leftTime));
				txtSpeedUpCost.text = WLanguage.getText ("消耗{0}元宝", System.Math.Ceiling(leftMinutes / this.mData.cdata.buyTimeBase * this.mData.cdata.buyTimeBaseGold));
			}

			// Reactivates txtCD after every tick, which also undoes the hide in the zero branch
			// above.
			if(!txtCD.gameObject.activeSelf){
				txtCD.gameObject.SetActive(true);
			}

		}

        private CEquipmentVO _cVOData;

		/// <summary>
		/// Rebinds the cell to a MineInfoVO and chooses one of the button states.
		/// </summary>
		protected override void _updateUI(object objParam){
			base._updateUI(objParam);
            doneFlag.visible = false;
			MineInfoVO data=(MineInfoVO)objParam;
			
			CMiningTempleteVO cdata=data.cdata;

            // Looks up the dropped item so the drop label and the icon tip can both use it.
            _cVOData = mItemModel.getCEquipmentVO(cdata.dropItemTempId);

			mName.text="[fece6e]"+cdata.name+"[-]";
			txtDrop.text=WLanguage.getText ("[2aafe7]产出：[-]{0}",_cVOData.name);	
			mIcon.spriteName=cdata.icon;
			
			// Stops any countdown left from the previous data before the new state is chosen.
			mWTimer.stop();
			if(data.isOpen){	
				mData=data;			
				// Runs one tick at once so m_leftTime is current for the checks below.
				this._TimeUpdate(null);
				
				// Harvest state applies when the server flags the mine as harvestable, or when a
				// started dig (MineTime above 0) has run out.
				if(data.info.MineHarvest==1 || (m_leftTime==0 && data.info.MineTime>0)){
					mButton.name = "bn_shouhuo";
					mButton.spriteName = "com_DaAnNiu";
					mButtonName.text = WLanguage.getText ("收矿");
					txtCD.text = WLanguage.getText ("[00baff]开采时间:[-]{0}", "00:00:00");
					txtSpeedUpCost.text = WLanguage.getText ("开采完成");
                    doneFlag.visible = true;
				}else if(this.m_leftTime>0 && data.info.MineTime>0){	

					// In-progress state, where the timer keeps the countdown and cost labels
					// moving.
					mButton.name = "bn_jiasu";
					mButton.spriteName = "com_DaAnNiu2";
					mButtonName.text = WLanguage.getText ("加速");
					mFlag.gameObject.SetActive(true);
                    doneFlag.visible = false;
					mWTimer.start();
				}else if(data.info.MineTime==0){

					// Not-started state: the button opens the duration picker and the countdown
					// labels are cleared.
					mButton.name = "bn_start";
					mButton.spriteName = "com_DaAnNiu2";
					txtCD.text = string.Empty;
					mButtonName.text = "[fece6e]"+WLanguage.getText("采矿")+"[-]";	
					txtSpeedUpCost.text = string.Empty;
                    doneFlag.visible = false;
				}

				mButton.gameObject.SetActive(true);
				this.bn_Bomb.visible = true;
				
			}else{
				// Locked mine: hides the action and bomb buttons and shows the level at which it
				// unlocks.
				mButton.gameObject.SetActive(false);
				txtSpeedUpCost.text = string.Empty;
				txtCD.text = "[FF0000]"+WLanguage.getText("采矿等级{0}级开启", cdata.level)+"[-]";
				this.bn_Bomb.visible = false;
                doneFlag.visible = false;
			}
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);

			switch (objTarget.name) {
			case "bn_start":		
				MineInfoVO info=(MineInfoVO)this.data;
                // mineType 1 is blocked while another ordinary mine is digging; every other type
                // checks the gem flag.
                if (info.cdata.mineType == 1)
                {
                    if (this.mDigMineModel.mineDiging)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("其它矿物正在开采中") + "[-]");
                        return;
                    }
                }
                else
                {
                    if (this.mDigMineModel.gemDiging)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("其它矿物正在开采中") + "[-]");
                        return;
                    }
                }
				(this.data as MineInfoVO).type=1;
				this.sendCommand<OpenWindowCommand>(new WindowVO("DigMineTimeWindow",this.data));
				break;	
			case "bn_jiasu":	
				this._use_jiashu();
				break;
			case "bn_shouhuo":
				this.mDigMineModel.request_MsgHarvestMineData(this.mData.info.MineId);
				break;
			case "bn_Bomb":
				_tryExpMine();
				break;
            case "icon":
                _showItemInfo();
                break;
			}
		}

        private void _showItemInfo()
        {
            this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", _cVOData));
        }
		
		private void _tryExpMine()
		{
			MainModel m_MainModel=mvcCharge.fetchModel<MainModel>();
            // checkFunctionIsOpen returns 0 when function 30 is open; any other value is the
            // unlock level shown in the popup.
            int openLevel = m_MainModel.checkFunctionIsOpen(30);
            if (openLevel == 0)
            {
                (this.data as MineInfoVO).type = 2;
                this.sendCommand<OpenWindowCommand>(new WindowVO("DigMineTimeWindow", this.data));
            }
            else
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("等级到达{0}级后开放！", openLevel) + "[-]");
            }
		}
		
		/// <summary>
		/// Refuses when no speed-up uses remain, with a different message from VIP 15 up. Otherwise
		/// it computes the same gold cost as the label and confirms through ExpendGoldTipWindow
		/// when the cost is positive and affordable.
		/// </summary>
		private void _use_jiashu()
		{
			var controllerModel = mvcCharge.fetchModel<MainModel>();
            int viplevel=controllerModel.vipInfo.Level;
			if(mDigMineModel.mStructChaMiningInfo.MinersClearCDTimes<=0){
				
				if(viplevel<15){
					 PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText ("今日加速次数已经用完，请提升VIP等级")+"[-]");
				}else{	
					PopUpTextManager.getInstance().add("[ff0000]"+WLanguage.getText ("今日加速次数已经用完")+"[-]");
				}
			}else{
				
				float leftMinutes = System.Math.Max(m_leftTime / 60f, 1f);
				double nGold=System.Math.Ceiling(leftMinutes / mData.cdata.buyTimeBase * mData.cdata.buyTimeBaseGold);
		
				if(nGold>0){
                    if (nGold > controllerModel.yuanBao)
                    {
                        PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("元宝不足") + "[-]");
                        return;
                    }
                    game.modules.store.views.ExpendGoldTipWindow.Data dMgr = new game.modules.store.views.ExpendGoldTipWindow.Data();
                    dMgr.mContentFun = () =>
                    {
                         string content = WLanguage.getText("你确定要消耗[ff9812]{0}元宝[-]来加速采矿吗?你当前的VIP等级是[ff9812]{1}[-]，今日剩余加速次数[ff9812]{2}[-]次"
                            , nGold, viplevel, mDigMineModel.mStructChaMiningInfo.MinersClearCDTimes);
                        return content;
                    };
                    dMgr.mSureFunl = () =>
                    {
                        this.mDigMineModel.request_MsgClearTimeMineData(this.mData.info.MineId);
                    };
                    dMgr.rememberkey = game.modules.store.views.ExpendGoldTipWindow.DataType.DigMine_JiaSu;
                    this.sendCommand<OpenWindowCommand>(new WindowVO("ExpendGoldTipWindow", dMgr));
				}else{
					// With no cost, the clear-time request is sent with no dialog.
					this.mDigMineModel.request_MsgClearTimeMineData(this.mData.info.MineId);
				}
			}
		}

        /// <summary>
        /// Stops the timer so _TimeUpdate no longer fires for a disposed cell.
        /// </summary>
        public override void dispose()
        {
            if (mWTimer != null)
            {
                mWTimer.stop();
               
            }
            base.dispose();
        }

        
	}
}
