/*
 * Shows and performs a tier-up (CyLevel) for either a pet or the player role. show accepts a
 * StructPetFightFlg or a RoleListVO, sets the name, icon, stars and profession flag, and copies
 * them onto the upgradeSuccess effect. _showInfo then takes the pet or role path: it computes the
 * ID of the next tier's config row, fills the bonus text and the cost list, and sets m_bFull and
 * m_bCostsFull. _doUpgrade checks those flags before it sends the upgrade request, and upgradeBack
 * takes the result and plays the effect. Bag and ghost data bindings, registered in Awake and
 * removed in dispose, redraw the panel through a deferred call.
 */
using game.common.utils;
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.modules.ghost.model;
using game.modules.ghost.model.vo;
using game.modules.ghost.views.comps;
using game.modules.mainModule.model;
using game.modules.roleModule.model;
using game.modules.roleModule.model.vo;
using game.service.data;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.ghost.views
{
    public class GhostUpgradeWindow : WWindow
    {
        public WButton bnUpgrade;
        public UILabel txtName;
        public UILabel txtCurrent;
        public UILabel txtNext;
        public UILabel txtUnlock;
        public UILabel txtLvRequierd;
        public UISprite icon;
        public UISprite profFlag;
        public UISprite stars;
        public GhostUpgradeEffect upgradeSuccess;
        public WList listCosts;

        private CPetTemplateDBModel m_petDB;
        private CEquipmentDBModel m_equipDB;
        private CPetCyDBModel m_petCyDB;
        private CUserCyDBModel m_roleCyDB;
        private CPetTemplateVO m_currentCPet;
        private MainModel m_mainModel;
        private RoleModel m_roleModel;
        private GhostModel m_ghostModel;
        private BagModel m_bagModel;
        private int m_nQuality;
        /// <summary>
        /// For a role this holds RoleId, but _doUpgrade sends it only on the pet path and sends 0
        /// otherwise.
        /// </summary>
        int petID;
        int PetTemletId;
        int CyLevel;//阶数
        /// <summary>
        /// Cleared on each refresh and set again when no row for the next tier exists.
        /// </summary>
        bool m_bFull;
        int m_prof;
        string m_strRoleName;
        bool m_bPet;//是否为ghost
        /// <summary>
        /// Set true at the start of each next-tier path. Any cost whose owned count is below the
        /// needed count clears it, and _doUpgrade reads it. A max-tier draw leaves it unchanged.
        /// </summary>
        bool m_bCostsFull;
        /// <summary>
        /// Comes from GhostModel for pets and is always false for the role. _doUpgrade checks it
        /// first, before the tier and cost flags.
        /// </summary>
        bool m_bHasAdvPet;

        public GhostUpgradeWindow()
        {
        }

        protected override void Awake()
        {
            base.Awake();
            m_petCyDB = mvcCharge.fetchModel<CPetCyDBModel>();
            m_roleCyDB = mvcCharge.fetchModel<CUserCyDBModel>();
            m_petDB = mvcCharge.fetchModel<CPetTemplateDBModel>();
            m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();

            m_mainModel = mvcCharge.fetchModel<MainModel>();
            m_roleModel = mvcCharge.fetchModel<RoleModel>();
            m_ghostModel = mvcCharge.fetchModel<GhostModel>();
            m_bagModel = mvcCharge.fetchModel<BagModel>();
            // Each binding added here is removed in dispose; the two must stay paired, or a
            // disposed window keeps receiving callbacks.
            m_bagModel.addDataBinding(_onAllItems, "allItems");
            m_roleModel.addDataBinding(_onAllGhosts, "allGhost");
        }

        public override void show(object param = null)
        {
            base.show(param);
            // Any other param, null included, goes to the else branch and throws there, on the
            // cast or on the first member access.
            if (param is StructPetFightFlg)
            {
                StructPetFightFlg petData = (StructPetFightFlg)param;
                petID = petData.PetId;
                PetTemletId = petData.PetTemletId;
                CyLevel = petData.CyLevel;
                m_currentCPet = m_petDB.getCPetTemplateVO(PetTemletId);
                // The star sprite is 31 units wide per quality step, so quality 4 gives 124.
                stars.width = m_currentCPet.quality * 31;
                m_nQuality = m_currentCPet.quality;
                m_strRoleName = m_currentCPet.name;
                profFlag.spriteName = "prof_flag_" + m_currentCPet.profession;
                m_prof = m_currentCPet.profession;
                icon.spriteName = m_currentCPet.icon;
                m_bPet = true;
            }
            else
            {
                RoleListVO data = (RoleListVO)param;
                petID = data.RoleId;
                PetTemletId = data.petTemplateId;
                CyLevel = data.CyLevel;
                m_currentCPet = data.cpet;
                m_nQuality = data.quality;
                stars.width = data.quality * 31;
                profFlag.spriteName = "prof_flag_" + data.Profession;
                // A RoleListVO entry counts as a pet when its type is 2, so both kinds of param
                // can reach the pet path.
                m_bPet = data.type == 2;
                m_prof = data.Profession;
                m_strRoleName = data.RoleName;
            }
            string temp = "(+" + CyLevel + ")";
            // Strips the "(+CyLevel)" suffix from the stored name: "X(+3)" with CyLevel 3 becomes
            // "X". _showInfo and upgradeBack then append the current level without doubling it.
            m_strRoleName = m_strRoleName.Replace(temp, string.Empty);
            if (m_bPet)
            {
                // For pets, the icon set above is replaced by the avatar sprite, taken from the
                // atlas named by the template's pkg.
                UIAtlas atlas = UnityEngine.Resources.Load<UIAtlas>("Atlas/avatar/" + m_currentCPet.pkg);
                icon.atlas = atlas;
                icon.spriteName = m_currentCPet.avatar;
                m_bHasAdvPet = m_ghostModel.checkAdvSameKindOfPet(petID, PetTemletId);
            }
            else
            {
                m_bHasAdvPet = false;
                // With nothing equipped at index 1, the shared atlas gives a profession_sex
                // sprite. Otherwise the equipment's avatar atlas and sprite are used. Only the
                // role path forces a 186 by 337 icon.
                BagItemVO body = m_roleModel.roleEquips[1];
                if (body == null)
                {
                    UIAtlas atlas = UnityEngine.Resources.Load<UIAtlas>("Atlas/avatar/shared");
                    icon.atlas = atlas;
                    icon.spriteName = m_mainModel.roleInfo.Profession + "_" + m_mainModel.roleInfo.Sex;
                }
                else
                {
                    CEquipmentVO cvo = body.cdata;
                    UIAtlas atlas = UnityEngine.Resources.Load<UIAtlas>("Atlas/avatar/" + cvo.avatarPkg);
                    icon.atlas = atlas;
                    icon.spriteName = cvo.avatar + "_" + m_mainModel.roleInfo.Sex;
                }
                icon.width = 186;
                icon.height = 337;
            }
            // The success effect mirrors the finished icon, stars and flag, so this copy must come
            // after both branches above.
            upgradeSuccess.avatar.width = icon.width;
            upgradeSuccess.avatar.height = icon.height;
            upgradeSuccess.avatar.atlas = icon.atlas;
            upgradeSuccess.avatar.spriteName = icon.spriteName;
            upgradeSuccess.stars.width = stars.width;
            upgradeSuccess.profFlag.spriteName = profFlag.spriteName;
            _showInfo();
        }

        private void _onAllGhosts(object objData)
        {
            // Deferred through _callLater, so the panel is redrawn later rather than inside the
            // model's notification.
            _callLater(_refreshInfo, null);
        }

        private void _onAllItems(object objData)
        {
            _callLater(_refreshInfo, null);
        }

        private void _refreshInfo(object objParam)
        {
            // The deferred call can arrive after dispose, when the models are already null.
            if (disposed) return;
            _showInfo();
        }

        private void _showInfo()
        {
            string strRoleName;
            // The suffix is added only above level 0, so a base-tier name shows no "(+0)".
            if (CyLevel > 0)
            {
                strRoleName = m_strRoleName + "(+" + CyLevel + ")";
            }
            else
            {
                strRoleName = m_strRoleName;
            }
            txtName.text = Utils.getRichColorTextByQuality(strRoleName, m_nQuality);
            // Cleared before each draw; only a missing next-tier row sets it again.
            m_bFull = false;
            if (m_bPet)
            {
                _showPetInfo();
            }
            else
            {
                _showRoleInfo();
            }
        }

        private void _showRoleInfo()
        {
            // The role row ID is profession * 10000 + next level. Profession 2 at level 3 gives
            // 20004. When there is no row, the role is at the top tier.
            int upID = m_prof * 10000 + CyLevel + 1;//本身ID与下级ID的关系
            CUserCyVO cvo = m_roleCyDB.getCUserCyVO(upID);
            if (cvo == null)
            {
                txtNext.text = WLanguage.getText("到达最高阶");
                bnUpgrade.mouseEnabled = false;
                txtUnlock.text = WLanguage.getText("到达最高阶");
                txtLvRequierd.text = WLanguage.getText("已经到达最高品阶");
                txtLvRequierd.gameObject.SetActive(true);
                bnUpgrade.visible = false;
                listCosts.setDataSource(new object[] { });
                m_bFull = true;
            }
            else
            {
                m_bCostsFull = true;
                bnUpgrade.mouseEnabled = true;
                txtNext.text = WLanguage.getText("下一品阶:{0}", CyLevel + 1);
                txtUnlock.text = _getCyUnlockDesc(cvo);
                // The bonus text comes from the next tier's row, but the costs come from the
                // current tier's row, upID - 1 (20003 in the example). That row must exist, even
                // at level 0, or the cost reads below fail.
                cvo = m_roleCyDB.getCUserCyVO(upID - 1);//因为刚好是提升到下阶，上阶需要的就是当前阶的，所以用cPetID-1
                GhostUpgradeCostItemVO[] costs = new GhostUpgradeCostItemVO[3];
                costs[0] = new GhostUpgradeCostItemVO();
                costs[0].name = WLanguage.getText("银币");
                costs[0].icon = "500080";
                costs[0].countsNeed = cvo.cyUpNeedMoney;
                costs[0].countsOwn = m_mainModel.coin;
                if (costs[0].countsOwn < cvo.cyUpNeedMoney)
                {
                    m_bCostsFull = false;
                }
                // _getItem returns null when the row has no item or a zero count, so the array can
                // hold null slots.
                costs[1] = _getItem(cvo.cyUpNeedItem1, cvo.cyUpNeedItemCount1);
                costs[2] = _getItem(cvo.cyUpNeedItem2, cvo.cyUpNeedItemCount2);
                listCosts.setDataSource(costs);
                // The level requirement only hides the button and shows the hint. It does not
                // touch m_bCostsFull, and _doUpgrade does not check it.
                bool lvgood = cvo.needLevel <= m_mainModel.level;
                if (lvgood)
                {
                    txtLvRequierd.gameObject.SetActive(false);
                    bnUpgrade.visible = true;
                }
                else
                {
                    txtLvRequierd.text = WLanguage.getText("需要角色到达{0}级才能升品", cvo.needLevel);
                    txtLvRequierd.gameObject.SetActive(true);
                    bnUpgrade.visible = false;
                }
            }
        }

        private void _showPetInfo()
        {
            // The pet row ID is template ID * 100 + next level. Template 1234 at level 2 gives
            // 123403. As on the role path, the costs below come from upID - 1.
            int upID = PetTemletId * 100 + CyLevel + 1;//本身ID与下级ID的关系
            CPetCyVO cvo = m_petCyDB.getCPetCyVO(upID);
            if (cvo == null)
            {
                txtNext.text = WLanguage.getText("到达最高阶");
                bnUpgrade.mouseEnabled = false;
                bnUpgrade.visible = false;
                txtUnlock.text = WLanguage.getText("到达最高阶");
                txtLvRequierd.gameObject.SetActive(true);
                txtLvRequierd.text = WLanguage.getText("已经到达最高品阶");
                listCosts.setDataSource(new object[] { });
                m_bFull = true;
            }
            else
            {
                m_bCostsFull = true;
                bnUpgrade.mouseEnabled = true;
                bnUpgrade.visible = true;
                txtNext.text = WLanguage.getText("下一品阶:{0}", CyLevel + 1);
                txtUnlock.text = _getCyUnlockDesc(cvo);
                cvo = m_petCyDB.getCPetCyVO(upID - 1);//因为刚好是提升到下阶，上阶需要的就是当前阶的，所以用cPetID-1
                GhostUpgradeCostItemVO[] costs = new GhostUpgradeCostItemVO[3];
                costs[0] = new GhostUpgradeCostItemVO();
                costs[0].name = WLanguage.getText("银币");
                costs[0].icon = "500080";
                costs[0].countsNeed = cvo.cyUpNeedMoney;
                costs[0].countsOwn = m_mainModel.coin;
                if (costs[0].countsOwn < cvo.cyUpNeedMoney)
                {
                    m_bCostsFull = false;
                }
                costs[1] = _getItem(cvo.cyUpNeedItem1, cvo.cyUpNeedItemCount1);
                // The third cost is copies of this same template, counted by RoleModel with this
                // pet's ID passed as well. Pets have no level requirement, so the hint is hidden.
                costs[2] = _getPetItem(m_currentCPet.id, cvo.cyUpNeedPetCount);
                listCosts.setDataSource(costs);
                txtLvRequierd.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 获取需要上阶的宠物
        /// </summary>
        GhostUpgradeCostItemVO _getPetItem(int cid, int cnt)
        {
            // A null result leaves the slot empty and does not affect m_bCostsFull.
            if (cid == 0 || cnt == 0) return null;
            GhostUpgradeCostItemVO result = new GhostUpgradeCostItemVO();
            result.icon = m_currentCPet.icon;
            result.name = m_currentCPet.name;
            result.quality = m_currentCPet.quality;
            result.countsNeed = cnt;//需要数量
            result.countsOwn = m_roleModel.getGhostsCountsAsMaterial(m_currentCPet.id, this.petID);//玩家已有数量
            if (result.countsOwn < result.countsNeed)
            {
                m_bCostsFull = false;
            }
            return result;
        }

        private GhostUpgradeCostItemVO _getItem(int itemId, int itemCount)
        {
            if (itemId == 0 || itemCount == 0) return null;
            GhostUpgradeCostItemVO result = new GhostUpgradeCostItemVO();
            // The item's icon, name and baseQuality come from its equipment config row; owned
            // count comes from the bag.
            CEquipmentVO equip = m_equipDB.getCEquipmentVO(itemId);
            result.icon = equip.icon;
            result.name = equip.name;
            result.cdata = equip;
            result.quality = equip.baseQuality;
            result.countsNeed = itemCount;
            result.countsOwn = m_bagModel.getItemCounts(itemId);
            if (result.countsOwn < result.countsNeed)
            {
                m_bCostsFull = false;
            }
            return result;
        }

        /// <summary>
        /// Flat bonuses come first and percentage bonuses after. A row desc longer than 2
        /// characters is appended in the same highlight colour. The overload below does the same
        /// for role rows.
        /// </summary>
        private string _getCyUnlockDesc(CPetCyVO cyvo)
        {
            string desc = string.Empty;
            desc += _orgDesc(cyvo.addHp, "生命", false);
            desc += _orgDesc(cyvo.addMp, "怒气", false);
            desc += _orgDesc(cyvo.addAttack, "攻击", false);
            desc += _orgDesc(cyvo.addAtkDef, "物防", false);
            desc += _orgDesc(cyvo.addMcDef, "魔防", false);
            desc += _orgDesc(cyvo.addCri, "暴击", false);
            desc += _orgDesc(cyvo.addDodge, "闪避", false);
            desc += _orgDesc(cyvo.addAtcLuck, "幸运", false);
            desc += _orgDesc(cyvo.addHpPercent, "生命", true);
            desc += _orgDesc(cyvo.addMpPercent, "怒气", true);
            desc += _orgDesc(cyvo.addAttackPercent, "攻击", true);
            desc += _orgDesc(cyvo.addAtkDefPercent, "物防", true);
            desc += _orgDesc(cyvo.addMcDefPercent, "魔防", true);
            desc += _orgDesc(cyvo.addCriPercent, "暴击", true);
            desc += _orgDesc(cyvo.addDodgePercent, "闪避", true);
            desc += _orgDesc(cyvo.addAtcLuckPercent, "幸运", true);
            if (cyvo.desc.Length > 2)
            {
                desc = desc + "[fece6e]" + cyvo.desc + "[-]";
            }
            return desc;
        }

        private string _getCyUnlockDesc(CUserCyVO cyvo)
        {
            string desc = string.Empty;
            desc += _orgDesc(cyvo.addHp, "生命", false);
            desc += _orgDesc(cyvo.addMp, "怒气", false);
            desc += _orgDesc(cyvo.addAttack, "攻击", false);
            desc += _orgDesc(cyvo.addAtkDef, "物防", false);
            desc += _orgDesc(cyvo.addMcDef, "魔防", false);
            desc += _orgDesc(cyvo.addCri, "暴击", false);
            desc += _orgDesc(cyvo.addDodge, "闪避", false);
            desc += _orgDesc(cyvo.addAtcLuck, "幸运", false);
            desc += _orgDesc(cyvo.addHpPercent, "生命", true);
            desc += _orgDesc(cyvo.addMpPercent, "怒气", true);
            desc += _orgDesc(cyvo.addAttackPercent, "攻击", true);
            desc += _orgDesc(cyvo.addAtkDefPercent, "物防", true);
            desc += _orgDesc(cyvo.addMcDefPercent, "魔防", true);
            desc += _orgDesc(cyvo.addCriPercent, "暴击", true);
            desc += _orgDesc(cyvo.addDodgePercent, "闪避", true);
            desc += _orgDesc(cyvo.addAtcLuckPercent, "幸运", true);
            if (cyvo.desc.Length > 2)
            {
                desc = desc + "[fece6e]" + cyvo.desc + "[-]";
            }
            return desc;
        }

        /// <summary>
        /// Returns one coloured line ending in a newline, or an empty string when the value is 0 or
        /// below. Percent values are divided by 100 with integer division: 1500 shows "+15%", and
        /// 250 shows "+2%".
        /// </summary>
        private string _orgDesc(int value, string str, bool bPercent)
        {
            if (value > 0)
            {
                if (bPercent)
                {
                    return "[fece6e]" + WLanguage.getText(str) + ":[-]" + "[00ff00]+" + value / 100 + "%[-]\n";
                }
                else
                {
                    return "[fece6e]" + WLanguage.getText(str) + ":[-]" + "[00ff00]+" + value + "[-]\n";
                }
            }
            else
            {
                return string.Empty;
            }
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            // Only the upgrade button is handled; other names fall through to the base handler
            // alone.
            switch (objTarget.name)
            {
                case "bnUpgrade":
                    _doUpgrade();
                    break;
            }
        }

        //升阶
        private void _doUpgrade()
        {
            // The checks run in this order: same-kind advanced pet, then top tier, then costs. The
            // first that fails shows its message and stops.
            if (m_bHasAdvPet)
            {
                PopUpTextManager.getInstance().add("同类元神已经升品");
                return;
            }
            if (m_bFull)
            {
                PopUpTextManager.getInstance().add("已经是最高品阶了");
                return;
            }
            if (m_bCostsFull)
            {
                // Pets send their own ID; the role path sends 0.
                m_ghostModel.requestUpgradeGhost(m_bPet ? petID : 0);
            }
            else
            {
                PopUpTextManager.getInstance().add("没有足够的消耗");
            }
        }

        public void upgradeBack(object msg)
        {
            // Any message that is not a role result is cast as a pet result.
            if (msg is MsgRoleCyUpResult)
            {
                // Only CyLevel and the effect are updated here. The cost panel is redrawn by the
                // next _showInfo, for example from a binding callback.
                CyLevel = ((MsgRoleCyUpResult)msg).CyLevel;
            }
            else
            {
                CyLevel = ((MsgPetCyUpResult)msg).CyLevel;
            }
            string strRoleName = m_strRoleName + "(+" + CyLevel + ")";
            upgradeSuccess.show(Utils.getRichColorTextByQuality(strRoleName, m_nQuality));
        }

        public override void dispose()
        {
            // Bindings are removed while the model references are still set, before they are
            // nulled below.
            m_bagModel.removeDataBinding(_onAllItems, "allItems");
            m_roleModel.removeDataBinding(_onAllGhosts, "allGhost");
            m_petCyDB = null;
            m_roleCyDB = null;
            m_petDB = null;
            m_equipDB = null;
            m_mainModel = null;
            m_roleModel = null;
            m_ghostModel = null;
            m_bagModel = null;
            base.dispose();
        }
    }
}
