/*
 * Lets the player pick an equipment body type, then opens ItemSelectWindow listing the matching
 * items that can be strengthened. A click on a child whose name contains "type" turns the rest of
 * the name into a body type number. Bag equipment and the worn equipment of every role are
 * gathered, filtered by that body type and by quality, and sorted with _Sort. The list is then
 * placed in the SelecteItemsParams passed to show and handed to the selection window, after which
 * this window hides itself.
 */
using System;
using UnityEngine;
using teltabex;
using teltabex.assistants.ui;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using game.service;
using game.service.data;
using game.common;
using game.common.components;
using game.modules.mainModule.commands;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using System.Collections.Generic;
using game.modules.equip.model.vo;
using teltabex.commands;
using game.modules.equip.model;

namespace game.modules.equip.view
{
    /// <summary>
    /// 装备强化选择栏位
    ///
    /// </summary>
    public class EquipTypeSelecteWindow : WWindow
    {
		
		public EquipTypeSelecteWindow()
        {
        }
        protected override void Awake()
        {
            base.Awake();
            
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            string name = objTarget.name;
            // Clicks on children without "type" in their name are ignored. The rest of the name
            // must be an integer: "type3" gives 3, and anything else makes int.Parse throw.
            if (name.IndexOf("type") == -1)
            {
                return;
            }
            string q = name.Replace("type", string.Empty);
            int qt = int.Parse(q);
            BagModel bModel = this.mvcCharge.fetchModel<BagModel>();
            // Items are gathered in a new list, so adding worn items never changes BagModel's own
            // list.
            List<BagItemVO> all = new List<BagItemVO>();
            List<BagItemVO> vos = bModel.allEquips;
            all.AddRange(vos);



            RoleModel rModel = this.mvcCharge.fetchModel<RoleModel>();
            foreach (RoleListVO item in rModel.allRolesInfo)
            {
                // Missing roles and empty equipment slots are skipped.
                if (item == null)
                {
                    continue;
                }
                foreach (BagItemVO v in item.roleEquips)
                {
                    if (v != null)
                    {
                        all.Add(v);
                    }
                }
            }

            List<BagItemVO> list = new List<BagItemVO>();

            foreach (BagItemVO item in all)
            {
                //所选择的类型
                if (item.cdata.bodyType != qt)
                {
                    continue;
                }
                
					// Only items below quality 5, or of quality 5 without the god flag, are
					// offered.
					if(item.info.ItemQulity < 5 || (item.info.ItemQulity == 5 && item.info.ItemGodFlg == 0))
					{
                		list.Add(item);
					}
                
            }

            //排序
            list.Sort(_Sort);

            // dataFromShow must be a SelecteItemsParams; its dataSource is replaced by the
            // filtered, sorted list.
            SelecteItemsParams selectedParams = (SelecteItemsParams)dataFromShow;
            selectedParams.dataSource = list;
            
            
            //打开一个新的装备强化选择窗口
            this.sendCommand<OpenWindowCommand>(new WindowVO("ItemSelectWindow", null));
            ItemSelectWindow itemSelectW = (ItemSelectWindow)this.mvcCharge.fetchView("ItemSelectWindow");
            itemSelectW.setData(selectedParams);

            this.hide();
        }

        /// <summary>
        /// Orders the list: items on a role or pet come first, then higher quality, then higher
        /// levelRequire, then higher fight power. Items equal on all four compare as 0, and because
        /// List.Sort is unstable their order is not fixed. Example: two bag items of quality 4 at
        /// levels 30 and 40 put the level-40 item first.
        /// </summary>
        private int _Sort(BagItemVO v1, BagItemVO v2)
        {
            //身上位于前列
            if (this.checkIsOnBody(v1) && !this.checkIsOnBody(v2))
            {
                return -1;
            }
            if (this.checkIsOnBody(v2) && !this.checkIsOnBody(v1))
            {
                return 1;
            }

            if (v1.info.ItemQulity > v2.info.ItemQulity)
            {
                return -1;
            }
            else if (v1.info.ItemQulity == v2.info.ItemQulity)
            {
                // 装备等级排序
                if (v1.cdata.levelRequire > v2.cdata.levelRequire)
                {
                    return -1;
                }
                else if (v1.cdata.levelRequire == v2.cdata.levelRequire)
                {
                    //同级装备，按照战斗力排序
                    if (v1.info.ItemFightPower > v2.info.ItemFightPower)
                    {
                        return -1;
                    }
                    else if (v1.info.ItemFightPower == v2.info.ItemFightPower)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }
        }


        /// <summary>
        /// Items counted as worn are those with data type ROLE or PET.
        /// </summary>
        private bool checkIsOnBody(BagItemVO vo)
        {
            return vo.dataType == BagItemVO.EquipDataType.ROLE || vo.dataType == BagItemVO.EquipDataType.PET;
        }
    }
}
