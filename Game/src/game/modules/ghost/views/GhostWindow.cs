/*
 * Shows the player's ghost collection as a three-column grid with a count label, and routes the
 * exchange, sell and shop buttons to their windows. Awake fetches the role and bag models and
 * binds to their allGhost and CanExchangeGhost properties, so the list and the extract flag redraw
 * when those change; show also redraws the list once directly. The sell and shop buttons first ask
 * the main model whether their function is open, and show a red level popup instead of opening the
 * window when it is not. dispose removes both bindings before dropping the model references.
 */
using UnityEngine;

using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.components;
using teltabex.display;
using teltabex.assistant.manager;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

using game.common.consts;
using game.common.utils;
using game.modules.ghost.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.store.model;
using game.modules.store.views;
using game.modules.bag.model;
using game.modules.roleModule.model;
using game.modules.ghost.model;
using game.modules.ghost.views.comps;
using game.modules.ghost.commands;
using game.modules.mainModule.commands;
using game.modules.mainModule.model;
using game.service.data;

namespace game.modules.ghost.views
{
	public class GhostWindow : WExclusionaryWindow
	{
		public WPageList ghostList;
		public UILabel txtPetCount;
		public DisplayObject canExtractFlag;
		/// <summary>
		/// Held from Awake to dispose so the bindings can be removed from the same model instances.
		/// </summary>
		RoleModel rolemodel;
		BagModel bagModel;
		
		public GhostWindow()
		{
		}
		
		override protected void Awake()
		{
			base.Awake();
			rolemodel = mvcCharge.fetchModel<RoleModel>();
			bagModel = mvcCharge.fetchModel<BagModel>();
			rolemodel.addDataBinding(_onAllPetUpdate, "allGhost");
			bagModel.addDataBinding(_onCanExchangeGhost, "CanExchangeGhost");
			// Sets the flag from the current value at start instead of waiting for the binding
			// callback.
			canExtractFlag.visible = bagModel.CanExchangeGhost;
			ghostList.setArrangeMethod(_getItemLocation);
		}
		
		public override void show(object param = null)
		{
			base.show(param);
			_onAllPetUpdate(null);
		}
		
		void _onCanExchangeGhost(object objData)
		{
			canExtractFlag.visible = (bool)objData;
		}
		
		/// <summary>
		/// Places item i in a three-column grid: column i % 3 in 240 px steps, row i / 3 in 396 px
		/// steps downward, both from the list's item offset. For example, i = 4 gives column 1, row
		/// 1, so (240 + itemOffsetX, -396 + itemOffsetY).
		/// </summary>
		Vector2 _getItemLocation(int i)
		{
			int y = i / 3;
			int x = i % 3;
			return new Vector2(x * 240 + ghostList.itemOffsetX, y * -396 + ghostList.itemOffsetY);
		}
		
		void _onAllPetUpdate(object objData)
		{
			ghostList.setDataSource(rolemodel.allGhost.ToArray());
			// The second value is the fixed 120; it is not read from any model.
			txtPetCount.text = WLanguage.getText("元神数量：{0}/{1}", rolemodel.allGhost.Count, 120);
		}
		
		int sortAllGhost(StructPetFightFlg x, StructPetFightFlg y)
		{
			return 0;
		}
		
		public override void onTargetClick(DisplayObject objTarget)
		{
			base.onTargetClick(objTarget);
			switch (objTarget.name) {
				case "bnExchange":
					this.sendCommand<OpenWindowCommand>(new WindowVO("GhostExchangeWindow"));
					break;
				case "bnSell":
					// checkFunctionIsOpen returns a positive level while the function is locked;
					// any value above 0 blocks the window and is shown in the popup.
					int openLevelSell = mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(20);
					if (openLevelSell > 0) {
						PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", openLevelSell) + "[-]");
						return;
					}
					this.sendCommand<OpenWindowCommand>(new WindowVO("GhostDecomposeWindow"));
					break;
				case "bnShop":
					int openLevelShop = mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(21);
					if (openLevelShop > 0) {
						PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", openLevelShop) + "[-]");
						return;
					}
					this.sendCommand<OpenWindowCommand>(new WindowVO("GhostStoreWindow"));
					break;
			}
		}
		
		override public void dispose()
		{
			bagModel.removeDataBinding(_onCanExchangeGhost, "CanExchangeGhost");
			rolemodel.removeDataBinding(_onAllPetUpdate, "allGhost");
			rolemodel = null;
			bagModel = null;
			base.dispose();
		}
	}
}
