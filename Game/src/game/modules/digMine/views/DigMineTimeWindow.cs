/*
 * Shows a three-row picker for one mine, built from the MineInfoVO passed to show. A type of 2 on
 * that object gives three fixed bomb choices. Any other type gives the mine template's three
 * mining durations. Each row is a DigMineTimeItemVO handed to listTimes, whose items render it and
 * send the chosen request.
 */
using teltabex.mvc;
using game.modules.digMine.model.vo;

namespace game.modules.digMine.views
{
	public class DigMineTimeWindow : WWindow
	{
		public teltabex.assistants.ui.comps.WList listTimes;
		public UILabel txtTitle;

        /// <summary>
        /// Adds the window to TopLayer's display in place of the base placement.
        /// </summary>
        protected override void _addToDisplay ()
        {
            teltabex.assistants.ui.layers.TopLayer.Instance.add(this);
        }

		public DigMineTimeWindow ()
		{
		}

		public override void show (object param = null)
		{
			base.show (param);
			MineInfoVO data=(MineInfoVO) param;
			game.modules.config.models.dbvo.CMiningTempleteVO cdata=data.cdata;
			string name=cdata.name;
			var arr=new DigMineTimeItemVO[3];

			// Bomb mode: rows carry only the mine id, type 2 and a bomb item id, and
			// DigMineTimeItem looks up the bomb details itself. The early return keeps the
			// duration rows below from overwriting these three slots.
			if (data.type==2) {
				arr[0]=new DigMineTimeItemVO();
				arr[0].id=data.info.MineId;
				arr[0].type=2;
				arr[0].bombID=500068;

				arr[1]=new DigMineTimeItemVO();
				arr[1].id=data.info.MineId;
				arr[1].type=2;
				arr[1].bombID=500069;

				arr[2]=new DigMineTimeItemVO();
				arr[2].id=data.info.MineId;
				arr[2].type=2;
				arr[2].bombID=500070;
				listTimes.setDataSource(arr);
				txtTitle.text=WLanguage.getText ("炸弹类型");
				return;
			}
			txtTitle.text=WLanguage.getText ("采矿时间");
			// Duration mode: row n takes the template's nth interval and drop count, and timeType
			// 1 to 3 is sent back with the start request. info is kept so the row can read the
			// drop name.
			arr[0]=new DigMineTimeItemVO();
			arr[0].duration=cdata.intervalTime;
			arr[0].name=name;
			arr[0].counts=cdata.dropNumber;
			arr[0].id=data.info.MineId;
			arr[0].timeType=1;
			arr[0].info=data;

			arr[1]=new DigMineTimeItemVO();
			arr[1].duration=cdata.intervalTime2;
			arr[1].name=name;
			arr[1].counts=cdata.dropNumber2;
			arr[1].id=data.info.MineId;
			arr[1].timeType=2;
			arr[1].info=data;

			arr[2]=new DigMineTimeItemVO();
			arr[2].duration=cdata.intervalTime3;
			arr[2].name=name;
			arr[2].counts=cdata.dropNumber3;
			arr[2].id=data.info.MineId;
			arr[2].timeType=3;
			arr[2].info=data;



			listTimes.setDataSource(arr);
		}
		
	}
}
