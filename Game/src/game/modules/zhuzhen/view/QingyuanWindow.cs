/*
 * Popup that lists one role's bonds. show takes a RoleListVO as its parameter, asks
 * ZhuzhenModel.getPetLoves for that role alone, and fills the dynamic list, or shows the no-bond
 * label when the list is empty.
 */
using System;
using teltabex.mvc;
using game.modules.zhuzhen.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.assistants.ui.comps;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.common.utils;
using System.Collections.Generic;
using System.Linq;
using game.modules.zhuzhen.model.vo;

namespace game.modules.zhuzhen.view
{
	public class QingyuanWindow : WWindow
	{
		
		private ZhuzhenModel zhuzhenModel;
		private RoleModel roleModel;

		public WDynamicList list;
		public UILabel noLove;
		public UILabel txtRoleName;
		
		public QingyuanWindow ()
		{
		}

		protected override void Awake ()
		{
			base.Awake ();
			this.list.setArrangeMethod (-310, true);
		}

		/// <summary>
		/// Both the list and the empty label are hidden first, so a reused window shows only the
		/// branch chosen below. Because onlyActive is false, a type with no level met still
		/// contributes its level 1 row.
		/// </summary>
		public override void show (object param = null)
		{
			base.show (param);
			RoleListVO roleVo = (RoleListVO)param;
			this.list.gameObject.SetActive (false);
			noLove.gameObject.SetActive (false);
			this.zhuzhenModel = (this.mvcCharge.fetchModel<ZhuzhenModel>() as ZhuzhenModel);
			this.roleModel = (this.mvcCharge.fetchModel<RoleModel>() as RoleModel);
			this.txtRoleName.text = roleVo.RoleName.getRichColorTextByQuality (roleVo.quality);
			List<QingyuanVO> loves = this.zhuzhenModel.getPetLoves (new RoleListVO[] { roleVo });
			if (loves.Count() == 0) {
				this.noLove.gameObject.SetActive (true);
				return;
			}
			this.list.setDataSource (loves.ToArray ());
			this.list.gameObject.SetActive (true);
		}
		
		public override void dispose ()
		{
			this.zhuzhenModel = null;
			this.roleModel = null;
			this.list = null;
			base.dispose ();
		}
	}
}
