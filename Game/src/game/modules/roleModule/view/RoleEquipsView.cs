/*
 * Shows a hero's or ghost's equipment panel: the slot list, fight power, avatar layers and wings,
 * and the QiangHun stage. setData must be called with a RoleListVO. It first compares god
 * properties against the previously shown data, then stores the new data, fills the list and picks
 * the ghost or hero layout. When the same role is shown again, _checkGodProp pops up gained or
 * lost god properties per slot. A different role just rebuilds the table silently. Button clicks
 * pass the last shown data on to further windows.
 */
using game.common.utils;
using teltabex.mvc;
using game.common.components;
using System;
using game.modules.roleModule.commands;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.display;
using teltabex.vo;
using game.modules.config.models;
using game.modules.equip.model;
using game.modules.mainModule.model;
using game.service.data;
using game.modules.bag.model.vo;
using game.modules.config.models.dbvo;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;

namespace game.modules.roleModule.view
{
    /// <summary>
    /// 英雄信息 子项容器  神将等界面  显示  英雄装备
    /// </summary>
    public class RoleEquipsView : WComponent
    {
        public WList listEquips;
        public UISprite spriteWeapon;
        public UISprite spriteDress;
        public DisplayObject uiDress;
        private CEquipmentDBModel m_equipDB;
        private MainModel m_mainModel;
        private RoleModel roleModel;
        /// <summary>
        /// 左右翅膀
        /// </summary>
        public UISprite leftWing, rightWing;

        public UILabel txtPower;
        /// <summary>
        /// God properties indexed by equipment position. An entry is null where a slot has none or
        /// its value is 0. The next setData for the same role compares against this table.
        /// </summary>
        public StructGodProperty[] GodPropertys;
        /// <summary>
        /// Data from the previous setData. It decides in _checkGodProp whether the role changed,
        /// and it is passed on by button clicks.
        /// </summary>
        private RoleListVO m_lastInfo;
        protected override void Awake()
        {
            base.Awake();
            m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
            m_mainModel = mvcCharge.fetchModel<MainModel>();
            roleModel = mvcCharge.fetchModel<RoleModel>();
        }

        /// <summary>
        /// Asks each slot cell to recheck for better equipment. It casts every list item to
        /// RoleEquipmentCell.
        /// </summary>
        public void checkBetterEquips()
        {
            if (listEquips == null)
                return;
            foreach (RoleEquipmentCell cell in listEquips.items)
            {
                cell.checkBetter();
            }
        }

        private void _showQH(RoleListVO vo)
        {
            BagItemVO[] cs = vo.roleEquips;
            CQiangHunVO qh = roleModel.getQiangHunLevel(cs);
            string sl = string.Empty;
            // The stage suffix appears only above 0, e.g. stage 3 shows "+3", and stage 0 clears
            // the label.
            if (qh.stage > 0)
                sl = "+" + qh.stage;
            this.getChildComponentByName<UILabel>("bnQiangHun/Label").text = sl;
        }

        public void setData(RoleListVO vo)
        {
            if (listEquips == null)
                return;
            txtPower.text = vo.FightPower + string.Empty;
            // Must run before m_lastInfo is replaced, since it compares against the previous role.
            _checkGodProp(vo);
            m_lastInfo = vo;
            BagItemVO[] cs = vo.roleEquips;
            listEquips.setDataSource(cs);
            _showQH(vo);
            // Ghost: no wings, body from the pet template, a larger dress sprite, and wing updates
            // unbound from MainModel.
            if (vo.type == 2)   // 设置幽灵
            {
                setWingSkin(null);
                _setGhostBody(vo);
                spriteDress.width = 768;
                spriteDress.height = 902;
                uiDress.x = 0;
                uiDress.y = 296;
                m_mainModel.removeDataBinding(setWingSkin, "wingSkinId");
            }
            else
            {
                // 设置英雄
                setWingSkin(true);
                // Hero: wings follow MainModel's wingSkinId changes. Slot 0 feeds the weapon layer
                // and slot 1 the dress layer, so the equipment array needs at least two entries.
                m_mainModel.addDataBinding(setWingSkin, "wingSkinId");
                if (cs[0] == null)
                {
                    _setAvatarPart(null, spriteWeapon);
                }
                else
                {
                    _setAvatarPart(cs[0].info, spriteWeapon);
                }
                if (cs[1] == null)
                {
                    _setAvatarPart(null, spriteDress, true);
                }
                else
                {
                    _setAvatarPart(cs[1].info, spriteDress, true);
                }
                uiDress.x = 0;
                uiDress.y = 224;
                spriteDress.width = 388;
                spriteDress.height = 658;
                StructRoleGodBeast godBeast = vo.godBeast;
                int talisman = godBeast.AzureDragon.Level;
                talisman += godBeast.WhiteTiger.Level;
                talisman += godBeast.VermilionBird.Level;
                talisman += godBeast.BlackTortoise.Level;
            }
        }

        private void _setGhostBody(RoleListVO vo)
        {
            // The ghost body comes from the pet template's atlas package. Weapon and wing sprites
            // are cleared.
            UIAtlas atlas = UnityEngine.Resources.Load<UIAtlas>("Atlas/avatar/" + vo.cpet.pkg);
            spriteDress.atlas = atlas;
            spriteDress.spriteName = vo.cpet.avatar;
            spriteWeapon.spriteName = null;
            rightWing.spriteName = null;
            leftWing.spriteName = null;
        }

        public void setWingSkin(System.Object objData)
        {
            // Reads the wing skin from the player's role info, not from the shown data. objData
            // only acts as an on/off switch, and null hides both wings. An unknown skin also hides
            // them.
            CWingSkinVO cvo = mvcCharge.fetchModel<CWingSkinDBModel>().getCWingSkinVO(m_mainModel.roleInfo.WingSkin);
            if (objData == null || cvo == null)
            {
                // 如果没有翅膀则不显示
                leftWing.spriteName = null;
                rightWing.spriteName = null;
            }
            else
            {
                leftWing.spriteName = cvo.resourceName;
                rightWing.spriteName = cvo.resourceName;
            }
        }

        /// <summary>
        /// 设置spite为上阵的角色装备
        /// </summary>
        /// <param name="info"></param>
        /// <param name="sprite"></param>
        private void _setAvatarPart(SturctItemInfo info, UISprite sprite, bool isDress = false)
        {
            if (info == null)
            {
                // 没装备时默认为空白
                if (isDress)
                {
                    // An empty dress slot falls back to the shared atlas sprite named from the
                    // player's profession and sex, e.g. profession 2 and sex 1 give "2_1". An
                    // empty weapon slot clears atlas and sprite.
                    UIAtlas atlas = UnityEngine.Resources.Load<UIAtlas>("Atlas/avatar/shared");
                    sprite.atlas = atlas;
                    sprite.spriteName = m_mainModel.roleInfo.Profession + "_" + m_mainModel.roleInfo.Sex;
                }
                else
                {
                    sprite.atlas = null;
                    sprite.spriteName = null;
                }
            }
            else
            {
                CEquipmentVO cdata = m_equipDB.getCEquipmentVO(info.ItemTempletId);
                UIAtlas atlas = UnityEngine.Resources.Load<UIAtlas>("Atlas/avatar/" + cdata.avatarPkg);
                sprite.atlas = atlas;
                if (isDress)
                {
                    // Dress sprites vary by sex, e.g. avatar "a" for sex 0 becomes "a_0". Weapons
                    // use the plain avatar name.
                    sprite.spriteName = cdata.avatar + "_" + m_mainModel.roleInfo.Sex;
                }
                else
                {
                    sprite.spriteName = cdata.avatar;
                }
            }
        }

        // 通过xml映射动作
        public override void onTargetClick(teltabex.display.DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnQiangHun":
                    sendCommand<ShowQiangHunCommand>(m_lastInfo);
                    break;
                case "bnShenHun":
                    sendCommand<ShowShenHunCommand>(m_lastInfo);
                    break;
                case "bnQingyuan":
                    sendCommand<teltabex.commands.OpenWindowCommand>(new WindowVO("QingyuanWindow", m_lastInfo));
                    break;
            }
        }

        private void _checkGodProp(RoleListVO vo)
        {
            BagItemVO[] equips = vo.roleEquips;
            // A first call or a different role rebuilds the table without any messages.
            if (m_lastInfo == null || m_lastInfo.RoleId != vo.RoleId)
            {
                // Ten entries, indexed by each item's Position.
                GodPropertys = new StructGodProperty[10];
                foreach (BagItemVO i in equips)
                {
                    if (i != null)
                    {
                        GodPropertys[i.info.Position] = i.info.Attribute.GodProperty;
                        if (GodPropertys[i.info.Position] != null && GodPropertys[i.info.Position].Value == 0)
                        {
                            GodPropertys[i.info.Position] = null;
                        }
                    }
                }
            }
            else
            {
                EquipModel eModel = mvcCharge.fetchModel<EquipModel>();
                // An empty array entry is matched to GodPropertys by its array index, while a
                // filled one uses its info.Position.
                for (int i = 0; i < equips.Length; i++)
                {
                    BagItemVO equip = equips[i];
                    if (equip == null)
                    {
                        if (GodPropertys[i] != null)
                        {
                            PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("失去神属性：{0}", eModel.getEquipGodProp(GodPropertys[i].Type, GodPropertys[i].Value)) + "[-]");
                        }
                        GodPropertys[i] = null;
                    }
                    else
                    {
                        SturctItemInfo info = equip.info;
                        if (GodPropertys[info.Position] != null && info.ItemGodFlg == 1)
                        {
                            // Same slot and still a god item: only the difference is shown.
                            // Example: 12 before and 15 now pops 3 as gained, and 15 then 12
                            // passes -3 as lost.
                            int value = info.Attribute.GodProperty.Value - GodPropertys[info.Position].Value;
                            if (value != 0)
                            {
                                if (value < 0)
                                {
                                    PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("失去神属性：{0}", eModel.getEquipGodProp(info.Attribute.GodProperty.Type, value)) + "[-]");
                                }
                                else
                                {
                                    PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("获得神属性：{0}", eModel.getEquipGodProp(info.Attribute.GodProperty.Type, value)) + "[-]");
                                }
                            }
                        }
                        else
                            if (GodPropertys[info.Position] == null && info.ItemGodFlg == 1)
                            {
                                PopUpTextManager.getInstance().add("[00FF00]" + WLanguage.getText("获得神属性：{0}", eModel.getEquipGodProp(info.Attribute.GodProperty.Type, info.Attribute.GodProperty.Value)) + "[-]");
                            }
                            else
                                if (GodPropertys[info.Position] != null && info.ItemGodFlg == 0)
                                {
                                    PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("失去神属性：{0}", eModel.getEquipGodProp(GodPropertys[info.Position].Type, GodPropertys[info.Position].Value)) + "[-]");
                                }
                        // Stores the current property for the next comparison, or null when its
                        // value is 0.
                        GodPropertys[info.Position] = info.Attribute.GodProperty;
                        if (GodPropertys[info.Position] != null && GodPropertys[info.Position].Value == 0)
                        {
                            GodPropertys[info.Position] = null;
                        }
                    }
                }
            }
        }

        private void _refreshPower(System.Object objData)
        {
            // Shows MainModel's power instead of the shown data's FightPower.
            txtPower.text = m_mainModel.power + string.Empty;
        }

        public override void dispose()
        {
            // Unbinds the wing and power callbacks so MainModel no longer calls into this disposed
            // view.
            m_mainModel.removeDataBinding(setWingSkin, "wingSkinId");
            m_mainModel.removeDataBinding(_refreshPower, "power");
            m_equipDB = null;
            base.dispose();
        }
    }
}
