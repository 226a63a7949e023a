using System.Collections.Generic;
using game.common.utils;
using game.common.vo;
using game.modules.battle.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model.vo;
using teltabex.assistants.ui.comps;
using teltabex.mvc;

namespace game.modules.ghost.views
{
	/// <summary>
	/// For a fragment exchange row (GhostExchangeItemVO), lists the normal stages whose drops name
	/// the spirit's fragment; passed stages can be swept from their row.
	/// </summary>
	public class GhostDropWindow : WWindow
	{
		public UILabel txtName;
		public WList listItems;

		public GhostDropWindow()
		{
		}

		public override void show(object param = null)
		{
			base.show(param);
			GhostExchangeItemVO evo = (GhostExchangeItemVO)param;
			CEquipmentVO fragment = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(evo.cpet.compoundNeedItem);
			txtName.text = evo.cpet.name.getRichColorTextByQuality(evo.cpet.quality);
			BattleModel battleModel = mvcCharge.fetchModel<BattleModel>();
			int maxId = battleModel.mapsInfo == null ? 0 : battleModel.mapsInfo.GuanQiaMaxId;
			List<GhostDropGuanQiaVO> list = new List<GhostDropGuanQiaVO>();
			foreach (KeyValuePair<int, ObjectVO> kv in mvcCharge.fetchModel<CMapDBModel>().getCollection())
			{
				CMapVO cmap = (CMapVO)kv.Value;
				// Normal stages only (ids below 5100001, as BattleModel splits them).
				if (fragment == null || cmap.id >= 5100001 || !_dropsItem(cmap, fragment.name))
				{
					continue;
				}
				GhostDropGuanQiaVO vo = new GhostDropGuanQiaVO();
				vo.cmap = cmap;
				// As on the map, a stage below the highest reached one is passed and sweepable.
				vo.passed = cmap.id < maxId;
				list.Add(vo);
			}
			list.Sort(delegate(GhostDropGuanQiaVO x, GhostDropGuanQiaVO y) { return x.cmap.id - y.cmap.id; });
			listItems.setDataSource(list.ToArray());
		}

		/// <summary>
		/// canDropItems holds '|'-separated "name:quality" entries.
		/// </summary>
		private bool _dropsItem(CMapVO cmap, string itemName)
		{
			foreach (string entry in cmap.canDropItems.Split('|'))
			{
				if (entry.Split(':')[0] == itemName)
				{
					return true;
				}
			}
			return false;
		}
	}
}
