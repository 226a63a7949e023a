/*
 * Fills one pet row in the ghost selection window from a `StructPetFightFlg` and its pet template.
 * Whether the attack button is offered depends on three things, checked in order: the window's
 * `exceptList`, the pet's `FightFlg`, and the assist pet ids from `ZhuzhenModel`. The view button
 * opens `RoleInfoWindow` with the row's data. The attack button calls `window.onClickEnter` with
 * the pet id. `window` must be assigned before the first update.
 */
using System;
using System.Linq;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.mvc;
using UnityEngine;
 
using game.common.utils;
using game.modules.mainModule.model;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.zhuzhen.model;
using game.service;
using game.service.data;

namespace game.modules.roleModule.view.comp
{
    public class RoleSelectedGhostItemCell : WListItem
    {
         public RoleSelectedGhostWindow window;
         public UISprite icon;
         public UISprite quality;
         public UISprite star;
         public UISprite spFighting;
         public UISprite spType;
         public UILabel txtName;
         public UILabel txtFight;
         public UILabel txtCannot;

        private StructPetFightFlg info;

        private ZhuzhenModel zhuzhenModel;
        override protected void Awake()
        {

            base.Awake();
            // Cached for the assist-pet check in `_updateUI`.
            zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
        }

        override protected void _updateUI(System.Object objParam)
        {
            base._updateUI(objParam);
            // The row data must be a `StructPetFightFlg`; the template lookup below dereferences
            // it.
            this.info = objParam as StructPetFightFlg;
            addClickListener(getChildObjectByName("bnView"), _onClickView);
            var m = mvcCharge.fetchModel<CPetTemplateDBModel>();
            var cPVO = m.getCPetTemplateVO(this.info.PetTemletId);
            icon.spriteName = cPVO.icon;
            spType.spriteName = "prof_flag_"+cPVO.profession;
            quality.spriteName = "iconQuality"+cPVO.quality;
            star.width = 31*cPVO.quality;
            string name = cPVO.name;
            // A positive `CyLevel` is appended to the name, e.g. 2 gives "(+2)".
            if(this.info.CyLevel>0)
            {
                name +="(+"+this.info.CyLevel+")";
            }

            txtName.text = Utils.getRichColorTextByQuality(name, cPVO.quality);
            txtFight.text = WLanguage.getText("[00ccfc]战力:[-]{0}", this.info.FightPower);

            // When `exceptList` is set it replaces the `FightFlg` test. A pet whose id matches an
            // entry's `RoleId` loses its attack button and returns early, which also skips the
            // assist check. Any other pet gets the attack handler and has the fighting marker
            // hidden.
            if(window.exceptList!=null)
            {
                foreach(StructMatrix matrix in window.exceptList)
                {
                    if(matrix.RoleId == this.info.PetId)
                    {
                        getChildByName("bnAttack").visible = false;
                        return;
                    }
                }
                addClickListener(getChildObjectByName("bnAttack"), _onClickAttack);
                spFighting.gameObject.SetActive(false);
            }else if(this.info.FightFlg ==0)
            {
                addClickListener(getChildObjectByName("bnAttack"), _onClickAttack);
                spFighting.gameObject.SetActive(false);
            }else{
                getChildByName("bnAttack").visible = false;
            }

			int[] petIds = zhuzhenModel.zhuzhenPetIds();
			// Assist pets show the assist sprite and lose both the attack and sell buttons along
			// with the attack handler.
			if(petIds.Contains(info.PetId))
			{
                spFighting.spriteName = "com_ZhuZhen";
                spFighting.gameObject.SetActive(true);
                txtCannot.text = WLanguage.getText("已助阵");
                removeClickListener(getChildObjectByName("bnAttack"), _onClickAttack);
                getChildByName("bnAttack").visible = false;
                removeClickListener(getChildObjectByName("bnSell"), _onClickAttack);
                getChildByName("bnSell").visible = false;
			}			
               
        }

        private void _onClickView(GameObject go)
        {
            this.sendCommand<OpenWindowCommand>(new WindowVO("RoleInfoWindow", this.info));
        }

        private void _onClickAttack(GameObject go)
        {
            // The window decides what choosing this pet does; the row only passes the pet id.
            window.onClickEnter(this.info.PetId);
        }

        public override void dispose()
        {
            base.dispose();
            zhuzhenModel = null;
        }


    }
}
