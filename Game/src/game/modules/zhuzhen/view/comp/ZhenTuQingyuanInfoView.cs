/*
 * Lists every non-null role of type 2 from roleModel.allRolesInfo in qingyuanList, one entry per
 * role. The list is rebuilt on Start and whenever the view is made visible. zhuzhenInfo changes
 * rebuild it only while visible, so a hidden view skips rebuilds until it is shown.
 */
using game.common;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.zhuzhen.model;
using game.modules.zhuzhen.model.vo;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.zhuzhen.view.comp {
	
	public class ZhenTuQingyuanInfoView : WComponent {
		public WDynamicList qingyuanList;
		
		private RoleModel roleModel;
		private ZhuzhenModel zhuzhenModel;
		
		public override bool visible {
			get {
				return base.visible;
			}
			set {
				base.visible = value;
				if(value) {
					_refresh();
				}
			}
		}
		
		protected override void Awake() {
			base.Awake();
			
			qingyuanList.setArrangeMethod(-300, true);
			roleModel = mvcCharge.fetchModel<RoleModel>();
			roleModel.addDataBinding(showContent, "zhuzhenInfo");
		}
		
		/// <summary>
		/// Binding callback; hidden views wait for the visible setter to rebuild.
		/// </summary>
		private void showContent(object objData) {
			if(visible) {
				_refresh();
			}
		}
		
		protected override void Start() {
			base.Start();
			_refresh();
		}
		
		private void _refresh() {
			var petList = new System.Collections.Generic.List<RoleListVO>();
			foreach(RoleListVO roleListVO in roleModel.allRolesInfo) {
				if(null == roleListVO) {
					continue;
				}
				if(2 != roleListVO.type) {
					continue;
				}
				petList.Add(roleListVO);
			}
			qingyuanList.setDataSource(petList.ToArray());
		}
		
		public override void dispose() {
			// Removes the binding added in Awake so roleModel stops calling into this disposed
			// view.
			roleModel.removeDataBinding(showContent, "zhuzhenInfo");
			roleModel = null;
			qingyuanList = null;
			base.dispose();
		}
	}
}
