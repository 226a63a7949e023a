/*
 * Main help-out window with two tabs, the formation view and the bond view, switched by one toggle
 * that also swaps the tab sprites. Its role list shows the six slot ids from
 * ZhuzhenModel.zhuzhenPetIds and is refreshed on show and whenever the RoleModel binding named
 * zhuzhenInfo fires. A click on bnUpLevel is passed to the formation view.
 */
using System.Collections.Generic;
using teltabex.display;
using teltabex.mvc;
using game.modules.zhuzhen.view.comp;
using teltabex.assistants.ui.comps;
using game.modules.roleModule.model;
using game.modules.zhuzhen.model;
using game.modules.roleModule.model.vo;
namespace game.modules.zhuzhen.view
{
	public class ZhuzhenWindow : WExclusionaryWindow
	{
		/// <summary>
		/// Sprite for the unselected tab; SPRITE_NAME_CLICK marks the selected one.
		/// </summary>
		private string SPRITE_NAME_DEFUALT = "com_CiJiAnNiu2";
		
		private string SPRITE_NAME_CLICK = "com_CiJiAnNiu";
		
		private RoleModel _roleModel;
		
		private ZhuzhenModel zhuzhenModel;
		
		public UIToggle toggTypes;
		
		public UISprite bnZhentu;
		
		public UISprite bnQingyuan;
		
		public WList roleList;
		
		public ZhenTuInfoView zhentuInfoView;
		
		public ZhenTuQingyuanInfoView zhentuQingyuanInfoView;
		
		private static Dictionary<string,int> iv;

		public ZhuzhenWindow ()
		{
		}

		protected override void Awake ()
		{
			base.Awake ();
			EventDelegate.Add(this.toggTypes.onChange, new EventDelegate.Callback(this._onTypeChanged));
			this._roleModel = (this.mvcCharge.fetchModel<RoleModel>() as RoleModel);
			this.zhuzhenModel = (this.mvcCharge.fetchModel<ZhuzhenModel>() as ZhuzhenModel);
			// The window starts with the formation tab drawn as selected.
			this.bnZhentu.spriteName = this.SPRITE_NAME_CLICK;
			this.bnQingyuan.spriteName = this.SPRITE_NAME_DEFUALT;
			// Paired with removeDataBinding in dispose, where a new delegate over the same method
			// compares equal to this one.
			this._roleModel.addDataBinding(new WModel.BindingDataDelegate(this.showContent), "zhuzhenInfo");
		}
		
		private void _onTypeChanged ()
		{
			// True selects the formation view and false the bond view; after either branch exactly
			// one view is visible.
			if (this.toggTypes.value) {//当选择阵图界面时
				this.bnZhentu.spriteName = this.SPRITE_NAME_CLICK;
				this.bnQingyuan.spriteName = this.SPRITE_NAME_DEFUALT;
				this.zhentuQingyuanInfoView.visible = false;
				this.zhentuInfoView.visible = true;
			} else {
				this.bnZhentu.spriteName = this.SPRITE_NAME_DEFUALT;
				this.bnQingyuan.spriteName = this.SPRITE_NAME_CLICK;
				this.zhentuQingyuanInfoView.visible = true;
				this.zhentuInfoView.visible = false;
			}
		}
		public override void show (object param = null)
		{
			base.show (param);
			this.showContent ();
		}
		
		private void showContent (object param = null)
		{
			// Always six entries, with empty slots padded.
			int[] pets = zhuzhenModel.zhuzhenPetIds();
			
			roleList.setDataSource(pets);
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch (objTarget.name) {
			case "bnUpLevel":
				this.zhentuInfoView.toUpLevel ();
				break;
			default:
				break;
			}
		}
		
		public override void dispose ()
		{
			this._roleModel.removeDataBinding(new WModel.BindingDataDelegate(this.showContent), "zhuzhenInfo");
			this._roleModel = null;
			this.zhuzhenModel = null;
			this.zhentuInfoView = null;
			this.zhentuQingyuanInfoView = null;
			this.roleList = null;
			base.dispose ();
		}
	}
}
