/*
 * Shows one world-boss event row: its icon, its open hours, and either an active fight button with
 * effect or a not-open label. Three checks decide the state in order: is the boss reported dead,
 * is the server status something other than 1, and does server time lie strictly inside the
 * configured window.
 */
using game.modules.battle.model;
using game.modules.config.models.dbvo;
using game.modules.eventModule.models;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.eventModule.views.comps
{
    public class WorldBossMapItemCell : WListItem
    {
		#region private var
        public UILabel txtTime;
		public UISprite icon;
		public WMovieClip Eff;
		#endregion		
		#region public var
        #endregion
		
		#region constructor function
		public WorldBossMapItemCell()
		{
		}
		#endregion
		
		#region private function
		protected override void _updateUI(System.Object objParam)
		{
			base._updateUI(objParam);
			CWorldEventsVO vo = data as CWorldEventsVO;
			// A row without CWorldEventsVO data hides the fight button and shows a missing-config
			// text.
			if(vo == null)
			{
				getChildByName("bnFight").visible = false;
				txtTime.text = WLanguage.getText("配置信息丢失");
				return;
			}
			icon.spriteName = vo.eventMainValue + string.Empty;
			// The effect is reset first, since every early return below leaves it stopped and
			// hidden.
			Eff.stop();
			Eff.visible = false;
			txtTime.text = WLanguage.getText("开启时间\n{0}-{1}", _getTimeStr(vo.startTime), _getTimeStr(vo.endTime));
            MsgSyncWorldBossStatusResult bossInfo = mvcCharge.fetchModel<BattleModel>().SyncWorldBossStatus;
			// A null status counts as alive, matching EventsModel's timer check.
			if (bossInfo != null && bossInfo.IsAlive==0)
			{
				getChildByName("bnFight").visible = false;
				getChildByName("txtUnOpen").visible = true;
				getChildComponentByName<UILabel>("txtUnOpen").text = WLanguage.getText("未开启");
				return;
			}

			int status = mvcCharge.fetchModel<EventsModel>().getEventStatus(vo.id);
			// Status comes from the last successful world-event reply; events absent from it read
			// as 0 and stay closed.
			if(status != 1)
			{
				getChildByName("bnFight").visible = false;
				getChildByName("txtUnOpen").visible = true;
				getChildComponentByName<UILabel>("txtUnOpen").text = WLanguage.getText("未开启");
				return;
			}
			System.DateTime startDate = System.DateTime.Parse(vo.startTime);
			System.DateTime endDate = System.DateTime.Parse(vo.endTime);
			int start = game.common.utils.Utils.getTimeStamp(startDate);
			int end = game.common.utils.Utils.getTimeStamp(endDate);
			int now = game.common.utils.ServerTime.getServerTime();
			if(now > start && now < end)
			{
				getChildByName("bnFight").visible = true;
                getChildByName("txtUnOpen").visible = false;
                Eff.visible = true;
                Eff.playClip(0);
			}else
			{
				getChildByName("bnFight").visible = false;
				getChildByName("txtUnOpen").visible = true;
				getChildComponentByName<UILabel>("txtUnOpen").text = WLanguage.getText("未开启");
			}
		}

		string _getTimeStr(string p)
		{
			// Drops the last three characters, so "10:30:00" becomes "10:30"; a string shorter
			// than three characters makes Remove throw.
			return p.Remove(p.Length - 3, 3);
		}

		#endregion
        
		
		#region public function
		#endregion
	}
}
