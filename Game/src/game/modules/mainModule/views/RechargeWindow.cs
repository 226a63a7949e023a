/*
 * Window added to TopLayer. Any click inside it, whatever its target, runs the base handler, tells
 * PlatformModel to exitHuiZongPayWebView and hides the window.
 */
using teltabex.display;
using teltabex.mvc;
using teltabex.assistants.ui.layers;
using game.modules.platform.model;

namespace game.modules.mainModule.views{
	/// <summary>
	/// 充值窗口
	/// </summary>
public	class	RechargeWindow : WWindow
{
	//============================================
	// 构造函数
	//============================================
	public	RechargeWindow()
	{
	}
	
	//============================================
	// 添加到屏幕
	//============================================
	protected override void	_addToDisplay(){
		
		TopLayer.Instance.add( this );
	}
	
	
	//============================================
	// 处理点击
	//============================================
	public override void	onTargetClick( DisplayObject objTarget ){
		base.onTargetClick( objTarget );
		mvcCharge.fetchModel<PlatformModel>().exitHuiZongPayWebView();
		hide();
	}
	

}

}
