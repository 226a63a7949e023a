/*
 * Notice window on TopLayer. Its label is refilled from ConfigModel.getNoticeContent on every
 * show, and it hides when bnOK is clicked.
 */
using game.modules.config.models;
using teltabex.mvc;
using teltabex.display;
using teltabex.assistants.ui.layers;


namespace game.modules.mainModule.views{
	/// <summary>
	/// 系统公告界面
	/// </summary>
	public	class	SystemNoticeWindow : WWindow
	{
		public UILabel txtSysContent;
		//============================================
		// 构造函数
		//============================================
		public	SystemNoticeWindow()
		{

		}
		
		//============================================
		// 添加到屏幕
		//============================================
		protected override void	_addToDisplay(){
		
			TopLayer.Instance.add( this );
		}
				
		public override void	show( object param = null ) {
			base.show (param);
			ConfigModel cm = mvcCharge.fetchModel<ConfigModel> ();
			txtSysContent.text = cm.getNoticeContent();
		}		
		public override void	onTargetClick( DisplayObject objTarget ){
		
		// Here hide runs before the base click handler, whereas the other windows call the base
		// first.
		if (objTarget.name == "bnOK") {
			hide ();
		}
		base.onTargetClick( objTarget );
						
		}

	}

}
