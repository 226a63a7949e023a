/*
 * Shows a role's equipment list, fight power, stage label, wings and a layered avatar made from
 * weapon and dress sprites. setData is the entry point: it fills the list and the stage label,
 * then draws a pet body for type 2 roles. For any other role it builds the avatar from the first
 * two equipment entries and resizes the dress sprite and stage to match. Two buttons send the
 * stored role to their commands. The equipment config model is fetched in Awake because the avatar
 * builder needs it.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.assistants.ui.comps;
using teltabex.display;
using game.modules.bag.model.vo;
using game.service.data;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.commands;

namespace game.modules.palaistra.views.comp
{
    public class ArenaRoleEquipsView : WIndependentContainer
    {
        public WList listEquips;
        public UISprite spriteWeapon;
        public UISprite spriteDress;

        private CEquipmentDBModel m_equipDB;
        public UISprite leftWing;
        public UISprite rightWing;
        public UILabel txtPower;

        /// <summary>
        /// 装备对象
        /// </summary>
        RoleListVO m_vo;
        /// <summary>
        /// 人物舞台
        /// </summary>
        public DisplayObject uiDress;
        
        protected override void Awake()
        {
            base.Awake();
            regesterAsCustomSingleton();
            m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
        }

        /// <summary>
        /// 显示强化等级
        /// </summary>
        /// <param name="vo"></param>
        private void _showQH(RoleListVO vo)
        {
            // Asks the role model for the stage computed from the whole equipment array; a stage
            // of 0 or below leaves the label empty, and stage 3 shows "+3".
            BagItemVO[] showEquipAry = vo.roleEquips;
            CQiangHunVO pVO = this.mvcCharge.fetchModel<game.modules.roleModule.model.RoleModel>().getQiangHunLevel(showEquipAry);
            UILabel textStage = getChildComponentByName<UILabel>("bnQiangHun/Label");
            string stageText = string.Empty;
            if (pVO.stage > 0)
            {
                stageText = "+" + pVO.stage;
            }
            textStage.text = stageText;
        }

        public void setData(RoleListVO vo)
        {
            // The role is stored before the listEquips check, so the buttons have it even when the
            // list is not bound.
            m_vo = vo;
            if (listEquips == null)
            {
                return;
            }
            txtPower.text = vo.FightPower + string.Empty;
            BagItemVO[] showEquipAry = vo.roleEquips;
            listEquips.setDataSource(showEquipAry);
            _showQH(vo);
            // Pet roles skip the wings and the equipment avatar. The pet body uses a larger
            // 768x902 dress sprite and puts the stage at y 296 instead of 224.
            if (vo.type == 2) //恶灵
            {
                _setGhostBody(vo);
                spriteDress.width = 768;
                spriteDress.height = 902;

                uiDress.x = 0;
                uiDress.y = 296;
                return;
            }
            setWingSkin(vo.wing);
            // Index 0 of roleEquips feeds the weapon sprite and index 1 the dress sprite, so a
            // non-pet role's array needs at least two entries.
            if (showEquipAry[0] == null)
            {
                _setAvatarPart(null, spriteWeapon);
            }
            else
            {
                _setAvatarPart(showEquipAry[0].info, spriteWeapon);
            }

            if (showEquipAry[1] == null)
            {
                _setAvatarPart(null, spriteDress, true, vo.sex, vo.Profession);
            }
            else
            {
                _setAvatarPart(showEquipAry[1].info, spriteDress, true, vo.sex, vo.Profession);
            }
            uiDress.x = 0;
            uiDress.y = 224;
            spriteDress.width = 388;
            spriteDress.height = 658;
        }

        /// <summary>
        /// Loads the pet's avatar atlas by its package name and clears the weapon and wing sprites,
        /// so nothing from a previous role remains.
        /// </summary>
        private void _setGhostBody(RoleListVO vo)
        {
            UIAtlas atlas = Resources.Load<UIAtlas>("Atlas/avatar/" + vo.cpet.pkg);

            spriteDress.atlas = atlas;
            spriteDress.spriteName = vo.cpet.avatar;
            spriteWeapon.spriteName = null;
            rightWing.spriteName = null;
            leftWing.spriteName = null;
        }

        /// <summary>
        /// Both wing sprites use the same resource name, and an id with no config entry clears
        /// them.
        /// </summary>
        public void setWingSkin(int id)
        {
            //通过id获得翅膀模型
            CWingSkinVO vo = mvcCharge.fetchModel<CWingSkinDBModel>().getCWingSkinVO(id);
            //如果为空，则设置为空
            if (vo == null)
            {
                leftWing.spriteName = null;
                rightWing.spriteName = null;
                return;
            }

            leftWing.spriteName = vo.resourceName;
            rightWing.spriteName = vo.resourceName;
        } 

        /// <summary>
        /// For an empty slot, the dress gets a shared default body named profession_sex (profession
        /// 2 and sex 1 give "2_1"), and an empty weapon slot clears both atlas and sprite. An
        /// equipped item loads the atlas named by its avatar package, and dress sprites append the
        /// sex to the avatar name.
        /// </summary>
        private void _setAvatarPart(SturctItemInfo info, UISprite sprite, bool isDress = false, int sex = 0, int prof = 0)
        {

            if (info == null)
            {
                if (isDress)
                {
                    UIAtlas atlas = Resources.Load<UIAtlas>("Atlas/avatar/shared");
                    sprite.atlas = atlas;
                    sprite.spriteName = prof + "_" + sex;
                }
                else
                {
                    sprite.atlas = null;
                    sprite.spriteName = null;
                }

                return;
            }
            CEquipmentVO vo = m_equipDB.getCEquipmentVO(info.ItemTempletId);
            UIAtlas atlas1 = Resources.Load<UIAtlas>("Atlas/avatar/" + vo.avatarPkg);
            sprite.atlas = atlas1;
            if (isDress)
            {
                sprite.spriteName = vo.avatar + "_" + sex;
            }
            else
            {
                sprite.spriteName = vo.avatar;
            }
        }

        /// <summary>
        /// Both buttons pass the role stored by the last setData, which is null before the first
        /// call.
        /// </summary>
        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnQiangHun":
                    sendCommand<ShowQiangHunCommand>(m_vo);
                    break;
                case "bnShenHun":
                    sendCommand<ShowShenHunCommand>(m_vo);
                    break;
            }
        }

        public override void dispose()
        {
            m_equipDB = null;
            base.dispose();
        }
    }
}
