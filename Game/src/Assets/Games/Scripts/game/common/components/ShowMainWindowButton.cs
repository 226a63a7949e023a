/*
 * Acts as a button that listens for clicks on its own game object once awake, and answers each
 * click by sending an OpenWindowCommand for the main view.
 */
using UnityEngine;

using teltabex.commands;
using teltabex.vo;

namespace Assets.Games.Scripts.game.common.components {
	public class ShowMainWindowButton : global::teltabex.components.WButton {
		public ShowMainWindowButton() : base() {
		}

		protected override void Awake ()
		{
			base.Awake ();
			addClickListener(gameObject, _onClick);
		}

		private void _onClick(GameObject go) {
			sendCommand<OpenWindowCommand>(new WindowVO("MainView"));
		}
	}
}
