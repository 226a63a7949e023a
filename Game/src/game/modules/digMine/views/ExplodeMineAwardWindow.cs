/*
 * Shows the reward list after a bomb or a harvest, branching on the runtime type of the show
 * parameter. A bomb result passes its Mines list straight to the list. A harvest result is
 * repacked: a StructGetMine for the main yield comes first, followed by each loot entry, and
 * DigMineHarvestItem renders both kinds. Any other parameter leaves the title and list unchanged.
 */
using teltabex.components;
using teltabex.mvc;
using teltabex.vo;
using teltabex.assistants.ui;
using System.Collections;
using game.service.data;

namespace game.modules.digMine.views
{
	public class ExplodeMineAwardWindow : WWindow
	{
		public UILabel MTitle;
		public teltabex.assistants.ui.comps.WList list;
		public ExplodeMineAwardWindow ()
		{
		}

		public override void show (object param = null)
		{
			base.show (param);
			if(param is MsgBombMineResult)
			{
				MTitle.text=WLanguage.getText("炸矿收获");
				MsgBombMineResult msg=(MsgBombMineResult)param;
				list.setDataSource(msg.Mines.ToArray());
			}
			else if(param is MsgHarvestMineResult)
			{
				MTitle.text=WLanguage.getText("采矿收获");
				MsgHarvestMineResult msg=param as MsgHarvestMineResult;
				StructGetMine sg=new StructGetMine();
				sg.MineItemNums=msg.MineItemNums;
				sg.MineItemTempleteId=msg.MineItemTempleteId;
				ArrayList datalist=new ArrayList();
				datalist.Add(sg);
				foreach (StructLootInfo  sl in msg.LootInfo) {
					datalist.Add(sl);
				}
				list.setDataSource(datalist);
			}

		}
	}
}
