using game.common.utils;
using game.modules.config.models.dbvo;
using game.modules.ghost.model.vo;
using UnityEngine;
using teltabex.mvc;

namespace game.modules.ghost.views
{
	/// <summary>
	/// Base info of a spirit template: portrait, name, stars and profession. Opened with a
	/// CPetTemplateVO or with a fragment exchange row (GhostExchangeItemVO).
	/// </summary>
	public class GhostDetailWindow : WWindow
	{
		public UISprite avatar;
		public UISprite stars;
		public UISprite profFlag;
		public UILabel txtName;

		public GhostDetailWindow()
		{
		}

		public override void show(object param = null)
		{
			base.show(param);
			CPetTemplateVO cpet = param as CPetTemplateVO;
			if (param is GhostExchangeItemVO)
			{
				cpet = ((GhostExchangeItemVO)param).cpet;
			}
			avatar.atlas = Resources.Load<UIAtlas>("Atlas/avatar/" + cpet.pkg);
			avatar.spriteName = cpet.avatar;
			stars.width = cpet.quality * 31;
			profFlag.spriteName = "prof_flag_" + cpet.profession;
			txtName.text = cpet.name.getRichColorTextByQuality(cpet.quality);
		}
	}
}
