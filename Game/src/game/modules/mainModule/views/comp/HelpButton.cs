/*
 * Button that, when clicked, sends ShowHelpWindowCommand with its helpId. Awake attaches the click
 * listener to the button's own game object.
 */
using UnityEngine;

using teltabex.components;

using game.modules.loginModule.commands;

namespace game.modules.mainModule.views.comp{

//============================================
// 帮助按钮
//============================================
public class HelpButton : WButton {

	public int helpId = 0;
		
		//============================================
		// 构造函数
		//============================================
		public HelpButton () {			
		}
	
		protected override void Awake(){
			base.Awake();
			
			addClickListener( gameObject, _onClick);
		}
		
		private void _onClick(GameObject go ){
			sendCommand<ShowHelpWindowCommand>( helpId);
		}
		
}
	
}
