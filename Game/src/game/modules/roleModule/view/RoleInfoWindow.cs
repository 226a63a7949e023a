/*
 * Detail window for a role or a pet, added to the top layer. Shown with a pet flag, it only asks
 * RoleModel for that pet's details, and nothing is drawn until refreshPetInfo receives them. Shown
 * with a RoleListVO, it draws it at once. refreshPetInfo sets the stats, the tier records and then
 * the skill slots and tier list. Buttons open the upgrade, bond or layout windows, and the skill
 * buttons send a skill change whose reply redraws the skills through a one-shot binding.
 */
using teltabex.mvc;
using teltabex.assistants.ui.layers;
using game.service.data;
using game.modules.roleModule.model.vo;
using game.common.components;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using teltabex.components;
using teltabex.commands;
using teltabex.vo;
using game.common.utils;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using UnityEngine;
using System.Collections.Generic;
using teltabex.display;

namespace game.modules.roleModule.view
{
    public class RoleInfoWindow : WWindow
    {
        #region behaviour

        public UILabel txtFightPower;
        public UILabel txtName;
        public UILabel txtLevel;
        public UILabel txtInfo1;
        public UILabel txtInfo2;
        public UILabel txtInfo3;
        public UILabel txtDesc;
        
        public UISprite spIcon;
        public UISprite spQuality;
        public UISprite spType;
        public UISprite spStar;
        public FilledProgressBar progress;
        public WButton bnUpgrade;
        public WButton bnBuzhen;
        public WButton bnQingyuan;
        
        /// <summary>
        /// Role on display; cleared at each show and taken from the first refreshPetInfo after it.
        /// </summary>
        private RoleListVO info;
        private MainModel _mainModel;
        private RoleModel _roleModel;
        private StructPetFightFlg spf;
        private CUserCyVO _userCyVo;
        private CUserCyVO _userCyVo3;

        public RoleInfoWindow()
        {
        }

        protected override void _addToDisplay()
        {
            TopLayer.Instance.add(this);
        }
        #endregion

        public override void show(object param = null)
        {
            base.show(param);

            _mainModel = mvcCharge.fetchModel<MainModel>();
            _roleModel = mvcCharge.fetchModel<RoleModel>();
            // The window is kept between shows: each show takes the role it is shown with and
            // offers the buttons again until the conditions below hide them.
            info = null;
            bnUpgrade.visible = bnBuzhen.visible = bnQingyuan.visible = true;

            // Pets never get the upgrade or layout buttons; the stats stay as they were until
            // refreshPetInfo is called with the requested data.
            if (param is StructPetFightFlg)
            {
                spf = param as StructPetFightFlg;
                _roleModel.requestGhostInfo(spf.PetId,  game.modules.zhuzhen.model.ZhuzhenModel.UpdateDataType.none);
                bnBuzhen.visible = false;
                bnUpgrade.visible = false;
                return;
            }

            // Any other param is treated as a RoleListVO and drawn at once.
            refreshPetInfo(param);
        }


        public void refreshPetInfo(object resData)
        {
            RoleListVO rlv = resData as RoleListVO;

            // Until the next show, data for any other RoleId is ignored.
            if (info != null && rlv.RoleId != info.RoleId)
            {
                return;
            }

            info = rlv;

            spQuality.spriteName = "iconQuality" + info.quality;

            int quality = 0;
            // These buttons are hidden for another user's role; show makes them visible again.
            if (info.isOtherUser)
            {
                bnUpgrade.visible = false;
                bnBuzhen.visible = false;
                bnQingyuan.visible = false;
            }

            // Type 1 is read from the user tier table keyed Profession*10000 + CyLevel, e.g.
            // profession 2 at tier 3 reads 20003, with stars fixed at 5; other types use their pet
            // template's icon and quality.
            if (info.type == 1)
            {
                CUserCyDBModel cuDbModel = mvcCharge.fetchModel<CUserCyDBModel>();
                _userCyVo = cuDbModel.getCUserCyVO(info.Profession * 10000 + info.CyLevel);
                if (info.CyLevel < 3) //对 3品信息进行缓存，避免对于未到达3品但已点击元神升级按钮的情况，元神技能描述为空。
                {
                    _userCyVo3 = cuDbModel.getCUserCyVO(info.Profession * 10000 + 3);
                }
                spIcon.spriteName = _mainModel.getRoleIcon(info.Profession, info.sex);
                quality = 5;
            }
            else
            {
                spIcon.spriteName = info.cpet.icon;
                quality = info.cpet.quality;
            }
            txtLevel.text = "[00ccfc]" + WLanguage.getText("等级") + "：[-]" + string.Format("LV.{0}", info.Level);
            
            // 31 pixels per star, so quality 5 gives 155.
            spStar.width = 31 * quality;

            txtFightPower.text = info.FightPower + "";
            txtName.text = "[00ccfc]" + WLanguage.getText("名字") + "：[-]" + Utils.getRichColorTextByQuality(info.RoleName, quality);
            spType.spriteName = "prof_flag_" + info.Profession;
            string attackName = "[00ccfc]";
            string info1 = "";

            txtInfo1.text = WLanguage.getText("攻击：{0}", info.McAttackMin);
            info1 += attackName + WLanguage.getText("生命") + ":[-]" + info.Hp + "\n";
            info1 += attackName + Utils.getAttackName(info.Profession) + ":[-]" + _getAttckValue(info);
            txtInfo1.text = info1;

            string info2 = "";
            info2 += attackName + WLanguage.getText("物防") + ":[-]" + info.AttackDefMin + "\n";
            info2 += attackName + WLanguage.getText("魔防") + ":[-]" + info.McAttackDefMin;
            txtInfo2.text = info2;

            string info3 = "";
            info3 += attackName + WLanguage.getText("暴击") + ":[-]" + info.Cri + "\n";
            info3 += attackName + WLanguage.getText("闪避") + ":[-]" + info.Dodge;
            txtInfo3.text = info3;

            // Both calls read the tier records set above, so they must run after them.
            _updateSkill(null);
            _updateLevelDesc();
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Cases match the clicked object's name in the hierarchy.
            switch (objTarget.name)
            {
                case "bnUpgrade":
                    // A positive result is the level needed to open function 19; the window then
                    // stays open and only shows that level.
                    int ret = mvcCharge.fetchModel<MainModel>().checkFunctionIsOpen(19);
                    if (ret > 0)
                    {
                        teltabex.assistants.ui.PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", ret) + "[-]");
                        return;
                    }

                    // The current info is passed so the next window shows the same role, and this
                    // window closes afterwards.
                    sendCommand<OpenWindowCommand>(new WindowVO("GhostUpgradeWindow", info));
                    hide();
                    break;
                case "bnQianyuan":
                    sendCommand<OpenWindowCommand>(new WindowVO("QingyuanWindow", info));
                    hide();
                    break;
                case "Btn_buzhen":
                    sendCommand<OpenWindowCommand>(new WindowVO("RoleFightMatrixWindow", null));
                    {
                        hide();
                    }
                    break;
                case "bnUse2":
                    // The three use buttons map to the first, second and third special skill of
                    // the current tier.
                    _useSkill(2);
                    break;
                case "bnUse3":
                    _useSkill(3);
                    break;
                case "bnUse4":
                    _useSkill(4);
                    break;
            }


        }

        /// <summary>
        /// Sends the chosen special skill as the only entry of the skill list. The skillChange
        /// binding is added before the request so the reply redraws the skills. It relies on
        /// _userCyVo, which only refreshPetInfo sets, and only for type 1.
        /// </summary>
        private void _useSkill(int p)
        {
            List<int> arrSkillId = new List<int>();
            _roleModel.addDataBinding(_onSkillUsed, "skillChange");
            int promote = 0;
            switch (p)
            {
                case 2:
                    promote = _userCyVo.spSkill1 / 100;
                    arrSkillId.Add(_userCyVo.spSkill1);
                    _roleModel.requestSetSkillList(arrSkillId);
                    break;
                case 3:
                    promote = _userCyVo.spSkill2 / 100;
                    arrSkillId.Add(_userCyVo.spSkill2);
                    _roleModel.requestSetSkillList(arrSkillId);
                    break;
                case 4:
                    promote = _userCyVo.spSkill3 / 100;
                    arrSkillId.Add(_userCyVo.spSkill3);
                    _roleModel.requestSetSkillList(arrSkillId);
                    break;
            }
        }

        /// <summary>
        /// One-shot: unbinds itself, then defers _updateSkill through _callLater.
        /// </summary>
        private void _onSkillUsed(object objData)
        {
            _roleModel.removeDataBinding(_onSkillUsed, "skillChange");
            _callLater(_updateSkill);
        }

        /// <summary>
        /// Lists each tier's upgrade text, green for tiers reached and grey for tiers above
        /// CyLevel; e.g. CyLevel 4 shows tiers 1–4 green and 5–11 grey. Type 1 always lists tiers 1
        /// to 11.
        /// </summary>
        private void _updateLevelDesc()
        {
            string desc = string.Empty;
            if (info.type == 1)
            {
                CUserCyDBModel _cuDbModel = mvcCharge.fetchModel<CUserCyDBModel>();
                CUserCyVO czvo;

                for (int i = 1; i < 12; i++)
                {
                    czvo = _cuDbModel.getCUserCyVO(info.Profession * 10000 + i);
                    if (info.CyLevel < i)
                    {
                        desc += "[aaaaaa]" + WLanguage.getText("{0}品：{1}", i, czvo.upgradeDescription) + "[-]\n";
                    }
                    else
                    {
                        desc += "[47e51c]" + WLanguage.getText("{0}品：{1}", i, czvo.upgradeDescription) + "[-]\n";
                    }
                }

                this.getChildComponentByName<UILabel>("ScrollView/pinjieDes").text = desc;
            }
            else
            {
                CPetCyDBModel petCyModel = mvcCharge.fetchModel<CPetCyDBModel>();
                // Pets read the current tier's record only for maxLevel, then list tiers 1 to
                // maxLevel keyed petTemplateId*100 + tier, e.g. template 15 tier 2 reads 1502.
                var cpetVo = petCyModel.getCPetCyVO(info.petTemplateId*100 + info.CyLevel);
                var maxLevel = cpetVo.maxLevel;
                for (int i = 1; i < maxLevel + 1; i++)
                {
                    cpetVo = petCyModel.getCPetCyVO(info.petTemplateId * 100 + i);
                    desc += (info.CyLevel < i ? "[aaaaaa]" : "[47e51c]") + WLanguage.getText("{0}品：{1}", i, cpetVo.upgradeDescription) + "[-]\n";
                }

                this.getChildComponentByName<UILabel>("ScrollView/pinjieDes").text = desc;
            }
        }

        /// <summary>
        /// Fills up to four skill slots. For type 1, slot 1 is the normal skill and slots 2–4 the
        /// three special skills of the current tier. The special skill equal to the current manual
        /// skill shows its qita marker instead of a use button, and use buttons appear only when
        /// the role is not another user's.
        /// </summary>
        private void _updateSkill(object objParam)
        {
            CSkillDBModel skillModel = mvcCharge.fetchModel<CSkillDBModel>();
            CSkillVO czvo;
            if (info.type == 1)
            {
                int skillId = info.roleSkillId; //手动释放技能
                // Slots 3 and 4 are made visible again because the pet branch hides them and the
                // window is reused.
                getChildByName("list/skill3").visible = getChildByName("list/skill4").visible = true;

                czvo = skillModel.getCSkillVO(_userCyVo.normalSkill);
                string desc = string.Empty;
                if (czvo != null)
                {
                desc = WLanguage.getText("[00ccfc]{0}(普)：[-]{1}", czvo.skillName, czvo.description);
                this.getChildComponentByName<UILabel>("list/skill1/Des").text = desc;
                }
                
                czvo = skillModel.getCSkillVO(_userCyVo.spSkill1);
                if (czvo != null)
                {
                if (czvo.id == skillId)
                {
                    getChildByName("list/skill2/bnUse2").visible = false;
                    getChildByName("list/skill2/qita").visible = true;
                    }
                    else
                    {
                        getChildByName("list/skill2/bnUse2").visible = info.isOtherUser == false;
                        getChildByName("list/skill2/qita").visible = false;
                    }
                    desc = WLanguage.getText("[00ccfc]{0}(怒)：[-]{1}", czvo.skillName, czvo.description);
                this.getChildComponentByName<UILabel>("list/skill2/Des").text = desc;
                }
                else
                {
                    getChildByName("list/skill2/qita").visible = false;
                    getChildByName("list/skill2/bnUse2").visible = false;
                }

                czvo = skillModel.getCSkillVO(_userCyVo.spSkill2);
                if (czvo != null)
                {
                if (czvo.id == skillId)
                {
                    getChildByName("list/skill3/qita").visible = true;
                    getChildByName("list/skill3/bnUse3").visible = false;
                }
                else
                {
                        getChildByName("list/skill3/bnUse3").visible = info.isOtherUser == false;
                        getChildByName("list/skill3/qita").visible = false;
                    }
                }
                else
                {
                    // No record at this tier: the text comes from the tier-3 record kept in
                    // refreshPetInfo, and qita shows the unlock notice instead of a use button.
                    czvo = skillModel.getCSkillVO(_userCyVo3.spSkill2);
                    this.getChildComponentByName<UILabel>("list/skill3/qita").text = "[FF0000]" + WLanguage.getText("{0}品开启", 1) + "[-]";
                    getChildByName("list/skill3/qita").visible = true;
                    getChildByName("list/skill3/bnUse3").visible = false;
                }
                
                // czvo is either the current or the tier-3 skill here, so the description is
                // written in both cases.
                desc = WLanguage.getText("[00ccfc]{0}(怒)：[-]{1}", czvo.skillName, czvo.description);
                this.getChildComponentByName<UILabel>("list/skill3/Des").text = desc;

                czvo = skillModel.getCSkillVO(_userCyVo.spSkill3);
                if (czvo != null)
                {
                    if (czvo.id == skillId)
                    {
                        getChildByName("list/skill4/qita").visible = true;
                        getChildByName("list/skill4/bnUse4").visible = false;
                    }
                     else
                    {
                        getChildByName("list/skill4/bnUse4").visible = info.isOtherUser == false;
                        getChildByName("list/skill4/qita").visible = false;
                    }
                }
                else
                {
                    czvo = skillModel.getCSkillVO(_userCyVo3.spSkill3);
                    this.getChildComponentByName<UILabel>("list/skill4/qita").text = "[FF0000]" + WLanguage.getText("{0}品开启", 3) + "[-]";
                    getChildByName("list/skill4/qita").visible = true;
                    getChildByName("list/skill4/bnUse4").visible = false;
                }
                desc = WLanguage.getText("[00ccfc]{0}(怒)：[-]{1}", czvo.skillName, czvo.description);
                this.getChildComponentByName<UILabel>("list/skill4/Des").text = desc;
            }
            else
            {
                // Pets show one normal and one special skill. The special skill always shows qita
                // with no use button, and slots 3 and 4 are hidden.
                string desc = string.Empty;

                
                CPetCyDBModel petCyModel = mvcCharge.fetchModel<CPetCyDBModel>();
                var cpetVo = petCyModel.getCPetCyVO(info.petTemplateId * 100 + info.CyLevel);
                czvo = skillModel.getCSkillVO(cpetVo.normalSkill);
                if (czvo != null)
                {
                    desc = WLanguage.getText("[00ccfc]{0}(普)：[-]{1}", czvo.skillName, czvo.description);
                    this.getChildComponentByName<UILabel>("list/skill1/Des").text = desc;
                }

                czvo = skillModel.getCSkillVO(cpetVo.spSkill);
                if (czvo != null)
                {
                    desc = WLanguage.getText("[00ccfc]{0}(怒)：[-]{1}", czvo.skillName, czvo.description);
                    this.getChildComponentByName<UILabel>("list/skill2/Des").text = desc;
                    getChildByName("list/skill2/qita").visible = true;
                    getChildByName("list/skill2/bnUse2").visible = false;
                }

                getChildByName("list/skill3").visible = false;
                getChildByName("list/skill4").visible = false;
            }
        }

        /// <summary>
        /// Attack stat by profession: 1 uses AttackMin, 2 ScAttackMin, otherwise McAttackMin.
        /// </summary>
        private string _getAttckValue(RoleListVO info)
        {
            switch (info.Profession)
            {
                case 1:
                    return info.AttackMin + "";
                case 2:
                    return info.ScAttackMin + "";
                default:
                    return info.McAttackMin + "";
            }
        }
    }
}
