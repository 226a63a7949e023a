/*
 * Row in DigMineTimeWindow, rendered from a DigMineTimeItemVO. Bomb rows show the bomb's name, bag
 * count and the drop from the mining-bomb table. Duration rows format the interval and drop count.
 * A click sends a bomb or start-mining request and closes the picker, while clicking the bomb
 * child opens the item tip.
 */
using teltabex.assistants.ui.comps;
using game.modules.digMine.model.vo;
using teltabex.display;
using game.modules.digMine.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.bag.model;
using teltabex.mvc;
using teltabex.vo;
using teltabex.commands;
using game.common.utils;
using teltabex.assistants.ui;

namespace game.modules.digMine.views.coms
{
	public class DigMineTimeItem : WListItem
	{
		public UILabel txtDesc;
		public DisplayObject bomb;

		public DigMineTimeItem ()
		{
		}

		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			var dataVO=(DigMineTimeItemVO)objParam;
			if(dataVO.type==2){
				bomb.visible=true;
				m_bombCount= mvcCharge.fetchModel<BagModel>().getItemCounts(dataVO.bombID);
                cBombVO = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(dataVO.bombID);
				var bombname=cBombVO.name;


				var lname=this.getChildComponentByName<UILabel>("bomb/txtName");
				lname.text=bombname+"[fece6e]x"+m_bombCount+"[-]";

				var cm=mvcCharge.fetchModel<CMiningBombDBModel>();
				// The bomb table key is bombID × 100 + (mine id − 10000000); for example, bomb
				// 500068 on mine 10000003 gives 50006803. The click handler builds the same key.
				var cvo=cm.getCMiningBombVO(dataVO.bombID*100+(dataVO.id-10000000));


				var lbDrop=this.getChildComponentByName<UILabel>("bomb/Label");

				lbDrop.text=WLanguage.getText("获得[00ff00]{0}[-]{1}",cvo.dropName,cvo.dropCount);
				
				return;
			}
			bomb.visible=false;
			string txt=string.Empty;
			// Under 60 minutes only minutes are shown; otherwise hours and the remainder, so 150
			// shows 2 hours 30 minutes.
			if(dataVO.duration<60){
				txt="[EE8900]"+WLanguage.getText("{0}分钟",dataVO.duration)+"[-]";
			}else{
				var h=dataVO.duration/60;
				var mm=dataVO.duration%60;
				txt="[EE8900]"+WLanguage.getText("{0}小时{1}分钟",h,mm)+"[-]";
			}
			
			string desc="采矿{0}获得[00ff00]{1}[-]{2}";
			desc=WLanguage.getText(desc,txt+"\n",dataVO.info.cdata.dropName,dataVO.counts);
			txtDesc.text=desc;
		}

		private int m_bombCount;
        private CEquipmentVO cBombVO;

		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
            if (objTarget.name == "bomb")
            {
                this.sendCommand<OpenWindowCommand>(new WindowVO("ItemTipWindow", this.cBombVO));
                return;
            }
			var item=(DigMineTimeItemVO)this.data;
			var model=mvcCharge.fetchModel<DigMineModel>();
			if(item.type==2){
				// m_bombCount comes from the last _updateUI, so the bag is not re-read on click.
				if(m_bombCount<1){
					teltabex.assistants.ui.PopUpTextManager.getInstance().add("[FF0000]"+WLanguage.getText("炸弹数量不够！")+"[-]");
					return;
				}
				model.request_MsgBombMineData(item.bombID*100+(item.id-10000000));
			}else{
				model.request_MsgStartMineData(item.id,item.timeType);
			}


			// Closes the picker right after sending the request, without waiting for the reply.
			this.sendCommand<CloseWindowCommand>("DigMineTimeWindow");

		}
	}
}
