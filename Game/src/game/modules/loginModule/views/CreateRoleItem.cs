/*
 * Switches a role portrait's UISprite between two sprite names: sex 1 shows the male name, and any
 * other value shows the female name.
 */
using teltabex;
using teltabex.display;
using UnityEngine;

namespace game.modules.loginModule.views
{
	public class CreateRoleItem : DisplayObject
	{
		public string male;
		
		public string female;
		
		public CreateRoleItem()
		{
			
		}
		
		public void setSex(int sex)
		{
			UISprite spUI = gameObject.GetComponent<UISprite>();
			if(sex == 1)
			{
				spUI.spriteName = male;
			}
			else
			{
				spUI.spriteName = female;
			}
		}
	}
}
