/*
 * Window showing VIP privileges and the reward for one VIP level, paged with bnLeft and bnRight.
 * show fetches the models, prints the player's level and progress, and selects the VIP task data
 * for that level. _updateReward then builds the description, three reward cells and the
 * claim-button state from the matching TaskListVIP entry. Start hooks the item clicks and two
 * task-list bindings that re-run _updateReward, and dispose removes those bindings. bnGetReward
 * checks bag space for equipment rewards before asking TaskModel to finish the task.
 */
using UnityEngine;

using game.common.components;
using game.common.utils;
using game.modules.bag.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.task.models;
using game.modules.task.models.vo;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.views{
	public class VIPInfoWindow : WWindow
	{
		public UILabel txtLevel;
		public UILabel txtProgress;
		public UILabel txtTitleLevel;
		
		public UILabel txtDesc;

		public ItemCell item1;
		public ItemCell item2;
		public ItemCell item3;

		public WMovieClip eff;

		CEquipmentDBModel equipDb;
		TaskModel taskModel;
		private Day7RewardVO[] rewardList;
		
		CTaskSubVO _crtCData;

		MainModel mainModel;

		CvipDBModel vipDB;

		private int _equipCount;

		protected override void	_addToDisplay(){

			TopLayer.Instance.add( this );
			
		}
		
		protected override void	Start(){
			base.Start();

			addClickListener(item1.gameObject, _onClickItem);
			addClickListener(item2.gameObject, _onClickItem);
			addClickListener(item3.gameObject, _onClickItem);


			// Changes to either the normal or the SociatyTaskList re-run _updateReward through
			// _refresh.
			taskModel.addDataBinding(_refresh, "TaskListNormal");
			taskModel.addDataBinding(_refresh, "SociatyTaskList");
		}
		
		public override void dispose(){
			taskModel.removeDataBinding(_refresh, "TaskListNormal");
			taskModel.removeDataBinding(_refresh, "SociatyTaskList");

			base.dispose();
		}
		
		private void _refresh(object objData){
			_updateReward();
		}
		
		public override void show( object param = null ){
			base.show( param );

			mainModel = mvcCharge.fetchModel<MainModel>();
			taskModel = mvcCharge.fetchModel<TaskModel>();
			equipDb = mvcCharge.fetchModel<CEquipmentDBModel>();
			vipDB = mvcCharge.fetchModel<CvipDBModel>();

			_showVipInfo();

			int t_level = mainModel.vipInfo.Level;

			// getVipCData is keyed by VIP level. The taskCompleteValue of the result is then
			// treated as that level for paging and for the title.
			_crtCData = taskModel.getVipCData(t_level);
			
			_updateReward();
		}
		private void _showVipInfo(){
			int t_level =  mainModel.vipInfo.Level;
			txtLevel.text =t_level +"";

			if(t_level < mainModel.maxVipLevel) {		
				// With MaxExp 1000 and Exp 250, the text shows 75.
				txtProgress.text = WLanguage.getText("再充值[ff9812]￥{0}[-]，即可升级到[ff9812]VIP {1}[-]", (mainModel.vipInfo.MaxExp - mainModel.vipInfo.Exp)/10, t_level +1);

			} else {
				txtProgress.text = WLanguage.getText("已达最高等级VIP");
			}

		}
		
		public override void	onTargetClick( DisplayObject objTarget ){
			
			base.onTargetClick( objTarget );
			CTaskSubVO t_cv;
			switch ( objTarget.name){


			case "bnLeft":
				// Paging asks for the neighbouring level. A null result leaves the current page
				// and view unchanged, which stops paging at either end.
				t_cv = taskModel.getVipCData(_crtCData.taskCompleteValue-1);
				if(t_cv != null){
					_crtCData = t_cv;
					_updateReward();
				}

				break;

			case "bnRight":
				t_cv = taskModel.getVipCData(_crtCData.taskCompleteValue+1);
				if(t_cv != null){
					_crtCData = t_cv;
					_updateReward();
				}

				break;

			case "bnGetReward":				
				
				// _equipCount is the number of type-1 rewards counted by the last _updateReward,
				// and checkBagFull receives that count minus 1. For example, 2 equipment rewards
				// lead to checkBagFull(1). With no equipment rewards the check is skipped.
				if(_equipCount > 0 && mvcCharge.fetchModel<BagModel>().checkBagFull(_equipCount - 1)){
					//背包装备已满提示
					PopUpTextManager.getInstance().add(WLanguage.getText("你的背包空间不足，可先熔铸装备，再尝试领取！"));
					return;
				}
				
				
				// The view is not redrawn here. It refreshes when the task-list bindings fire.
				taskModel.requestTaskFinish(_crtCData.taskMainId, 1);

				break;

			case "bnChong":
				sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow"));
				hide();
				break;
				
			}// end switch
			
		}

		/// <summary>
		/// 更新奖励
		/// </summary>
		private void _updateReward(){

			// The title, description and rewards all follow the paged level, not the player's own
			// level.
			int _vip = _crtCData.taskCompleteValue;
			txtTitleLevel.text = WLanguage.getText("VIP{0} 特权", _vip);

			//描述
			CvipVO t_vvo = vipDB.getCvipVO(_vip);
			if(t_vvo != null){
				// Entries separated by '|' are shown one per line, so "a|b" becomes "a\nb\n".
				string[] t_sa = t_vvo.description.Split('|');
				
				string t_descripe = string.Empty;
				for(int j=0; j<t_sa.Length; j++){
					t_descripe = t_descripe + t_sa[j] + "\n";
				}
				txtDesc.text = t_descripe;
				//强制刷新滚动条
				UIDragScrollView _dsv = txtDesc.GetComponent<UIDragScrollView>();
				_dsv.scrollView.ResetPosition();
			}

			// Slots are filled in this order: the money reward goes into slot 0 if present, the
			// gold reward into slot 0 or else slot 1, then _joinItems fills the empty slots with
			// task items. With both money and gold, the result is [money, gold, item1]; with
			// neither, it is [item1, item2, item3].
			rewardList = new Day7RewardVO[3];
			//加入金钱
			Day7RewardVO _dvrv= _getMoney();
			if(_dvrv != null)
				rewardList[0] = _dvrv;
			
			//加入银币
			Day7RewardVO _dvrvGold= _getGold();
			if(_dvrvGold != null){
				if(rewardList[0] == null)
					rewardList[0] = _dvrvGold;
				else 
					rewardList[1] = _dvrvGold;
			}



			_joinItems();
			// The counter is reset before the three _setItemData calls recount the type-1 rewards.
			_equipCount = 0;
			_setItemData(item1, rewardList[0]);
			_setItemData(item2, rewardList[1]);	
			_setItemData(item3, rewardList[2]);
			

			// The button state comes from the TaskListVIP entry whose CData == _crtCData. Status 1
			// enables claiming, status 0 shows the reach-level tip, and a missing TaskData shows
			// the claimed state. No matching entry, or any other status, falls through to the
			// claimed state at the end.
			getChildByName("txtVipTipText").visible = false;
			for(int i=0; i<taskModel.TaskListVIP.Count; i++){
				TaskInfoVO t_tivo = taskModel.TaskListVIP[i];
				CTaskSubVO t_cData = t_tivo.CData;
				
				if(t_cData == _crtCData){
					if(t_tivo.TaskData != null){
						if(t_tivo.TaskData.TaskStatus == 1){
							getChildByName("bnGetReward").visible = true;
							getChildByName("bnGetReward").mouseEnabled = true;
							eff.visible = true;
							getChildComponentByName<UILabel>("bnGetReward/Label").text = WLanguage.getText("领 取");
							return;
						} else if (t_tivo.TaskData.TaskStatus == 0){
							getChildByName("bnGetReward").visible = false;
							getChildByName("txtVipTipText").visible = true;
							eff.visible = false;
							getChildComponentByName<UILabel>("txtVipTipText").text = WLanguage.getText("达到[ff9812]VIP{0}[-]即可领取",  _vip);
							return;
						}
					}else{
						getChildByName("bnGetReward").visible = true;
						getChildByName("bnGetReward").mouseEnabled = false;
						eff.visible = false;
						getChildComponentByName<UILabel>("bnGetReward/Label").text = WLanguage.getText("已领取");
						return;
					}
				}
			}
			
			getChildByName("bnGetReward").visible = true;
			getChildByName("bnGetReward").mouseEnabled = false;
			eff.visible = false;
			getChildComponentByName<UILabel>("bnGetReward/Label").text = WLanguage.getText("已领取");
		}


		/// <summary>
		/// Cell names map to slots 0 to 2 in the order they were filled in _updateReward.
		/// </summary>
		private void _onClickItem(GameObject obj){
			switch(obj.name){
			case "ItemCell1":
				_showItemInfo(rewardList[0]);
				break;
			case "ItemCell2":
				_showItemInfo(rewardList[1]);
				break;
			case "ItemCell3":
				_showItemInfo(rewardList[2]);
				break;
			}
		}
		
		/// <summary>
		/// 显示道具信息
		/// </summary>
		/// <param name="cvo">Cvo.</param>
		private void _showItemInfo(Day7RewardVO cvo){
			sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow",cvo));
		}
		
		private void _setItemData(
			ItemCell item,
			Day7RewardVO rvo
			){
			
			// rvo itself is never null, because _joinItems fills every empty slot. An equipment
			// lookup that found nothing hides the cell.
			if(rvo.cvo == null){
				item.gameObject.SetActive(false);
				return;
			}
			item.gameObject.SetActive(true);
			
			// Type-1 rewards count toward the bag-space check made on claim.
			if(rvo.cvo.type == 1){
				_equipCount ++;
			}
			
			item.setIcon(rvo.cvo.icon);
			item.setQuality(rvo.qulity);
			item.setStrongVisible(false);
			item.setBaseStandaloneDepth(10);

			item.gameObject.transform.FindChild("txtCount").gameObject.GetComponent<UILabel>().text="x"+Utils.getShortNumber(rvo.count);
			
		}

		/// <summary>
		/// 金钱
		/// </summary>
		/// <returns>The money.</returns>
		private Day7RewardVO _getMoney(){
			Day7RewardVO t_dvrv = null;
			// Only a positive award creates an entry. Zero or a negative value returns null,
			// leaving the slot for task items.
			if(_crtCData.taskAwardMoney>0){
				t_dvrv = new Day7RewardVO();
				
				t_dvrv.cvo = equipDb.getCEquipmentVO(500080);//钻石
				t_dvrv.qulity = t_dvrv.cvo.baseQuality;
				t_dvrv.data = _crtCData;
				t_dvrv.count = _crtCData.taskAwardMoney;
			}
			return t_dvrv;
		}


		/// <summary>
		/// 银币
		/// </summary>
		/// <returns>The gold.</returns>
		private Day7RewardVO _getGold(){
			Day7RewardVO t_dvrv = null;
			if(_crtCData.taskAwardGold>0){
				t_dvrv = new Day7RewardVO();

				t_dvrv.cvo = equipDb.getCEquipmentVO(500088);//银币
				t_dvrv.qulity = t_dvrv.cvo.baseQuality;
				t_dvrv.data = _crtCData;
				t_dvrv.count = _crtCData.taskAwardGold;
			}
			return t_dvrv;
		}

		/// <summary>
		/// t_arrayIndex advances only when a slot is filled, so task item 1 goes into the first
		/// empty slot, item 2 into the next, and so on. With money in slot 0 and no gold, slots 1
		/// and 2 receive items 1 and 2.
		/// </summary>
		private void _joinItems(){
			int t_arrayIndex = 1;

			for(int i=0; i<3; i++){

				if(rewardList[i] == null){
					Day7RewardVO t_rvo = new Day7RewardVO();
					switch (t_arrayIndex)
					{
					case 1:
						t_rvo.cvo = equipDb.getCEquipmentVO(_crtCData.taskAwardItemID1);
						t_rvo.qulity = _crtCData.taskAwardItemQuailty1;
						t_rvo.data = _crtCData;
						t_rvo.count = _crtCData.taskAwardItemCounts1;
						break;
					case 2:
						t_rvo.cvo = equipDb.getCEquipmentVO(_crtCData.taskAwardItemID2);
						t_rvo.qulity = _crtCData.taskAwardItemQuailty2;
						t_rvo.data = _crtCData;
						t_rvo.count = _crtCData.taskAwardItemCounts2;
						break;
					case 3:
						t_rvo.cvo = equipDb.getCEquipmentVO(_crtCData.taskAwardItemID3);
						t_rvo.qulity = _crtCData.taskAwardItemQuailty3;
						t_rvo.data = _crtCData;
						t_rvo.count = _crtCData.taskAwardItemCounts3;
						break;
					}
					rewardList[i] = t_rvo;

					t_arrayIndex ++;
				}
			}// end for
		}

	}// end class
}
