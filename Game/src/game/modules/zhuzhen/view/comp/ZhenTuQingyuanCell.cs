/*
 * List row for one RoleListVO. It shows the role's cpet name, fills the nested loves list with
 * that role's QingyuanVO entries from zhuzhenModel.getPetLoves, and opens QingyuanWindow for the
 * role on bnDetails. Drawing waits for Start, whichever of data or Start comes first.
 */
using game.modules.roleModule.model.vo;
using game.modules.zhuzhen.model;
using game.modules.zhuzhen.model.vo;
using teltabex.commands;
using game.modules.config;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.zhuzhen.view.comp {
	public class ZhenTuQingyuanCell : WListItem {
		
		public UILabel labPetName;
		public WList loves;
		
		private RoleListVO roleListVO;
		
		private ZhuzhenModel zhuzhenModel;
		
		/// <summary>
		/// Set in Start. Until then showContent is deferred, and Start draws any data that arrived
		/// earlier.
		/// </summary>
		private bool started;
		
		protected override void _updateUI(object objParam = null) {
			base._updateUI(objParam);
			
			zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
			
			roleListVO = (RoleListVO)objParam;
			if(started) {
				showContent();
			}
		}
		
		protected override void Start() {
			base.Start();
			started = true;
			if(roleListVO != null) {
				showContent();
			}
		}
		
		private void showContent() {
			if(roleListVO != null) {
				labPetName.text = "[ffbe57]" + roleListVO.cpet.name + "[-]";
				var loveVOs = zhuzhenModel.getPetLoves(new RoleListVO[]{roleListVO}, false);
				if(loveVOs.Count > 0) {
					loves.setDataSource(loveVOs.ToArray());
				} else {
					// An empty array clears entries left from a previous role.
					loves.setDataSource(new QingyuanVO[]{});
				}
			}
		}
		
		public override void onTargetClick(DisplayObject objTarget) {
			base.onTargetClick(objTarget);
			
			switch(objTarget.name) {
				case "bnDetails":
					_showDetails();
					break;
			}
		}
		
		private void _showDetails() {
			sendCommand<OpenWindowCommand>(
				new teltabex.vo.WindowVO("QingyuanWindow", roleListVO)
			);
		}
		
		public override void dispose() {
			labPetName = null;
			loves = null;
			zhuzhenModel = null;
			base.dispose();
		}
	}
}
