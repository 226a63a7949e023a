/*
 * A list cell for one pet reward. Its data is a PromotionRewardVO, and the cvo id looks up the pet
 * template. The template's icon and name fill the item cell, coloured by the reward's quality. A
 * click opens GhostDetailWindow with the template from the last update.
 */
using teltabex.display;
using teltabex.assistants.ui.comps;
using UnityEngine;
using game.modules.promotion.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.common.components;
using game.common;
using game.common.utils;
using teltabex.commands;
using teltabex.vo;



namespace game.modules.promotion.view.comps
{
	public class PromotionFlashPetCell : WListItem 
	{
		/// <summary>
		/// 物品图标
		/// </summary>
		public ItemCell itemcell;
		/// <summary>
		/// 精灵基础VO
		/// </summary>
		CPetTemplateVO cpetVo;

		public PromotionFlashPetCell ()
		{}
		
		protected override void _updateUI (object objParam)
		{
			base._updateUI (objParam);
			PromotionRewardVO cVO = (PromotionRewardVO)objParam;

			// Null data hides only the inner item cell, and cpetVo keeps its previous template.
			if (objParam == null) {
				itemcell.gameObject.SetActive (false);
				return;
			}
			//精灵基础信息
			cpetVo = mvcCharge.fetchModel<CPetTemplateDBModel>().getCPetTemplateVO(cVO.cvo.id);
			//itemcell相关设置
			itemcell.setIcon (cpetVo.icon);
			// The quality frame is chosen by sprite name, e.g. quality 3 gives "iconQuality3" on
			// the spriteQuality child.
			itemcell.transform.FindChild("spriteQuality").GetComponent<UISprite> ().spriteName = "iconQuality" + cVO.qulity; 
			itemcell.setStrongVisible (false);
			itemcell.setBaseStandaloneDepth(12);
			itemcell.setDescription (Utils.getRichColorTextByQuality (cpetVo.name,cVO.qulity));
		}

		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			sendCommand<OpenWindowCommand> (new WindowVO("GhostDetailWindow",cpetVo));	//打开精灵基础信息页面
		}
		
	}
}
