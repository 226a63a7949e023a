/*
 * Button that forwards presses on its own game object to mainView.onMousePress when mainView is
 * set. The listener is added in Start and removed in dispose, and both steps are skipped when
 * mainView is null.
 */
using UnityEngine;

using teltabex.components;

namespace game.modules.mainModule.views.comp{

//============================================
// 主界面按钮
//============================================
public class MainButton : WButton {
	public MainView mainView;
		
		//============================================
		// 构造函数
		//============================================
		public MainButton () {
									
		}
	
		protected override void Start(){
			
			base.Start();
						
			if( mainView != null )
				addPressListener( gameObject, mainView.onMousePress );
		}
		
		public override void dispose(){
			if( mainView != null ){
				removePressListener( gameObject, mainView.onMousePress );
			}
			base.dispose();
		}		
		
}
	
}
