/*
 * Keeps the client-side state for the player's main character and its pets (ghosts), built from
 * socket replies and exposed to views through named bindings. _initModel fetches the other models,
 * registers every reply handler and asks for the character's equipment and the ghost list. The
 * equipment reply creates roleDetailVO in allRolesInfo slot 0 and chains to role stats, which
 * chain to skills and helper (zhuzhen) data. The ghost-list reply resets slots 1 to 5 and asks for
 * per-ghost details; those replies fill the fighting slots or the helper list. Skill, wing,
 * equip-inheritance, resolve and reborn requests each pair a send method with a handler that pops
 * up failures and re-requests the data it changed.
 */
using System;
using System.Collections.Generic;
using game.common.model;
using teltabex.assistants.ui;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

using game.common.utils;
using game.common.vo;
using game.modules.config.models;
using game.modules.bag.model.vo;
using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.bag.model;
using game.modules.roleModule.commands;
using game.modules.roleModule.model.vo;
using game.service;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using game.modules.equip.model;
using game.modules.zhuzhen.model;
using game.modules.godMonster.model;

namespace game.modules.roleModule.model
{
    /// <summary>
    /// Derives from BradaVikModel, which supplies the mvcCharge, addSocketCallBack, sendSocket,
    /// sendCommand and updateBinding members used throughout.
    /// </summary>
    public class RoleModel : BradaVikModel
    {
        public const int SKILL_OPEN_1 = 5;
        /// <summary>
        /// Besides its name, SKILL_OPEN_2 is the divisor in _onUpgradeSkill: an upgraded
        /// SkillpropertyId that is a multiple of 10 triggers the new-passive popup.
        /// </summary>
        public const int SKILL_OPEN_2 = 10;
        public const int SKILL_OPEN_3 = 20;
        public const int SKILL_OPEN_4 = 35;

        /// <summary>
        /// Last stat reply for the main character, stored by _onRoleInfo; _recalcAllPower takes the
        /// main character's FightPower from it.
        /// </summary>
        public MsgAttributeResult roleInfo;
        public MsgEquipmentResult roleEquipInfo;
        public MsgSkillResult skillsInfo;

        private MainModel _mainModel;
        private BagModel _bagModel;
        private EquipModel m_equipModel;
        private ZhuzhenModel zhuzhenModel;

        private CSkillDBModel skDb;
        private CSkillUpgradeDBModel skUpgradeDb;
        private CEquipmentDBModel m_equipDB;
        private CPetTemplateDBModel m_petDB;

        private int m_maxGhostsCounts;
        private GodMonsterModel m_godMonsterModel;

        /// <summary>
        /// Outer key is a RoleId from allRolesInfo; inner key is an equipment slot 0 to 5, mapped
        /// to whether the bag holds a better item for it. The whole map is rebuilt on each
        /// checkBetterEquips call and is null before the first one, so hasBetterOnCurrentRole and
        /// hasBetterOnRole need that call to have run.
        /// </summary>
        private Dictionary<int, Dictionary<int, bool>> m_dicBetterEquips;

        /// <summary>
        /// 没有上阵的 Index
        /// </summary>
        private List<int> m_arUnoccupiedFightIndex;

        public RoleListVO        currentSelectedRole;		// 当前选中.
        /// <summary>
        /// Created anew in each _onEquipsInfo and stored as allRolesInfo[0]. requestRoleInfo,
        /// _onRoleInfo and _onSkillsInfo write into it, so they depend on an equipment reply having
        /// arrived first.
        /// </summary>
        public RoleListVO        roleDetailVO;				// 角色详信.


        /// <summary>
        /// True when at least one slot of at least one role in allRolesInfo has a better bag item,
        /// as computed by checkBetterEquips.
        /// </summary>
        public bool hasBetterEquips;		// 有可替换的装备
        /// <summary>
        /// tryUseEquip records the target only while this source is set; checkAutoInherit then
        /// reads both, and both are reset to null once the player decides or when nothing is
        /// inheritable.
        /// </summary>
        public BagItemVO tempEquipForSwitchFrom;		// 强化来源
        public BagItemVO tempEquipForSwitchTo;			// 强化目标

        /// <summary>
        /// The main character's six slots, indexed by item Position; it is the same array object as
        /// roleDetailVO.roleEquips, and getQiangHunLevel reads it by default.
        /// </summary>
        public BagItemVO[] roleEquips;					// 装备列表.

        /// <summary>
        /// Rows of the add-attribute config table grouped by groupId, filled once by
        /// initAddAttrGroups and read through GetAddAttibuteGroupList.
        /// </summary>
        private Dictionary<int, List<CAddAttibuteGroupVO>> mQianghun_addAttrGroups;
        public List<int> selectedSkillList;  //选中的技能
        /// <summary>
        /// The name is used as the binding key that _onSkillsInfo raises after a successful skills
        /// reply.
        /// </summary>
        public int skillChange;

        public MsgSkillUpLevelResult SkillUpLevelResult;
        /// <summary>
        /// Set from the skills reply and again from a successful upgrade reply, which is the only
        /// case where the "SkillPoint" binding is raised.
        /// </summary>
        public int SkillPoint;

        /// <summary>
        /// Maps PetId to its fight-flag record from the latest ghost list; each list reply
        /// overwrites the entry of every listed pet. _onGhostInfo and checkSameKindGhostState index
        /// it directly and throw for a PetId it lacks.
        /// </summary>
        public Dictionary<int, StructPetFightFlg> allGhostsOnPetID;
        public StructAllWingInfo WingInfo;
        public MsgTeaseWingResult WingTeaseInfo;

        public BagItemVO switchEquipOld;
        public BagItemVO switchEquipNew;

        /// <summary>
        /// Last formation reply, stored by _onGhostMatrix before it raises the "PetMatrix" binding.
        /// </summary>
        public MsgGetFightMatrixResult PetMatrix;
        /// <summary>
        /// allRolesInfo 玩家和上阵元神的信息
        /// </summary>
        public RoleListVO[] allRolesInfo;
        /// <summary>
        /// 全部元神列表
        /// </summary>
        public List<StructPetFightFlg> allGhost;
        StructRoleHelpOut m_zhuzhenInfo = null;                 // 最后一次加载的注阵.
        List<RoleListVO> m_zhuZhenRolesInfo;            // 注阵角色.

        /// <summary>
        /// PetId to the latest detail reply; recreated empty by every ghost-list reply and refilled
        /// by _onGhostInfo, so it holds only pets whose details were requested since.
        /// </summary>
        public Dictionary<int, MsgGetPetInfoResult.MsgGetPetInfo> ghostsInfoInFighting;

        /// <summary>
        /// Returns the cap set in _initModel; isGhostsFull compares against the same number written
        /// as a literal.
        /// </summary>
        public int maxGhostsCounts { get { return m_maxGhostsCounts; } }
        /// <summary>
        /// Assigning through this property also raises the "zhuzhenInfo" binding, while
        /// _onSetZhuzhen and _onZhuzhenInit write the backing field and stay silent.
        /// </summary>
        public StructRoleHelpOut zhuzhenInfo
        {
            get { return m_zhuzhenInfo; }
            set
            {
                m_zhuzhenInfo = value;
                zhuzhenChange = true;
            }
        }
        /// <summary>
        /// Write-only: any assignment, true or false, raises the "zhuzhenInfo" binding, so it acts
        /// as a trigger rather than a flag.
        /// </summary>
        public bool zhuzhenChange { set { updateBinding("zhuzhenInfo"); } }
        public List<RoleListVO> zhuZhenRolesInfo
        {
            get { return m_zhuZhenRolesInfo; }
        }


        /// <summary>
        /// Order matters: the other models are fetched before the requests at the end, because
        /// requestRoleEquips and requestGhostsList read _mainModel.
        /// </summary>
        protected override void _initModel()
        {
            base._initModel();

            /// the maxium ghosts counts.
            m_maxGhostsCounts = 120;

            // Builds the add-attribute grouping from the config model before anything else can
            // call GetAddAttibuteGroupList.
            initAddAttrGroups();

            /// 需要考虑牌序.
            m_arUnoccupiedFightIndex = new List<int>();

            // other models
            _bagModel = mvcCharge.fetchModel<BagModel>();
            _mainModel = mvcCharge.fetchModel<MainModel>();
            skUpgradeDb = mvcCharge.fetchModel<CSkillUpgradeDBModel>();
            m_equipModel = mvcCharge.fetchModel<EquipModel>();
            skDb = mvcCharge.fetchModel<CSkillDBModel>();
            zhuzhenModel = mvcCharge.fetchModel<ZhuzhenModel>();
            m_equipDB = mvcCharge.fetchModel<CEquipmentDBModel>();
            m_petDB = mvcCharge.fetchModel<CPetTemplateDBModel>();
            m_godMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();

            // callbacks
            addSocketCallBack(SocketCommands.ROLE_INFO, _onRoleInfo);
            addSocketCallBack(SocketCommands.EUIPS_INFO, _onEquipsInfo);
            addSocketCallBack(SocketCommands.SKILLS_INFO, _onSkillsInfo);
            addSocketCallBack(SocketCommands.SET_SKILLLIST, _onSetSkillList);
            addSocketCallBack(SocketCommands.SKILL_UPGRADE, _onUpgradeSkill);
            addSocketCallBack(SocketCommands.UNDRESS_EQUIP, _onUndressEquip);

            // Wing replies are registered under bare command numbers; requestWingData,
            // requestWingTease and requestWingSetSkin send with the same numbers.
            addSocketCallBack(6000,         _onGetedWingInfo);
            addSocketCallBack(6001,        _onWingTeaseResult);
            addSocketCallBack(6002,          _onWingSetSkinResult);

            addSocketCallBack(SocketCommands.GET_GHOSTS_LIST, _onGhostsList);
            addSocketCallBack(SocketCommands.GET_GHOST_INFO, _onGhostInfo);
            addSocketCallBack(SocketCommands.GET_GHOST_MATRIX, _onGhostMatrix);
            addSocketCallBack(SocketCommands.SET_GHOST_MATRIX, _onSetGhostMatrix);
            addSocketCallBack(SocketCommands.SET_GHOST_FIGHT, _onSetGhostFighting);
            addSocketCallBack(SocketCommands.GHOST_FOR_ZHUZHEN, _onSetZhuzhen);
            addSocketCallBack(SocketCommands.GHOST_ZHUZHEN_ROLES, _onZhuzhenInit);

            addSocketCallBack(SocketCommands.GHOST_RESOLVE, _onGhostResolve);
            addSocketCallBack(SocketCommands.AUTO_INHERIT, _onAutoInherit);
            addSocketCallBack(SocketCommands.GHOST_REBORN, _onGhostsReborn);




            // Whenever GodMonsterModel raises "myGodMonsterInfo", _onGodBeastInfo copies the new
            // value onto the main character.
            m_godMonsterModel.addDataBinding(_onGodBeastInfo, "myGodMonsterInfo");

            allGhostsOnPetID = new Dictionary<int, StructPetFightFlg>();
            // Six slots: index 0 is the main character, 1 to 5 are fighting ghosts, matching the
            // free-index list {1..5} that _onGhostsList rebuilds.
            allRolesInfo = new RoleListVO[6];
            m_zhuzhenInfo = null;
            // These two replies start the chains: equipment leads to stats, skills and helper
            // data; the ghost list leads to per-ghost details.
            requestRoleEquips();
            requestGhostsList();
        }

        void _onGodBeastInfo(object objData)
        {
            // roleDetailVO exists only after the first equipment reply; before that the new
            // god-beast value is left to _onEquipsInfo, which reads it again.
            if (roleDetailVO != null)
            {
                roleDetailVO.godBeast = m_godMonsterModel.myGodMonsterInfo;
            }
        }

        /// <summary>
        /// On failure only a popup is shown. On success the bond (qingyuan) state is settled first,
        /// so that _onGhostInfo, reached through the list request, finds hasSettleQingyuans true
        /// and compares the bonds.
        /// </summary>
        void _onSetGhostFighting(SocketReceivedCommandCell cell)
        {
            MsgSetFightPetResult data = cell.getData<MsgSetFightPetResult>();
            if (data.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("出战失败"));
                return;
            }

            zhuzhenModel.settleQingyuans();

            requestRoleInfo();
            requestGhostsList();
        }

        /// <summary>
        /// A successful reply stores the new helper arrangement in the field directly; its binding
        /// is raised later by _onGhostInfo once the bond check runs.
        /// </summary>
        void _onSetZhuzhen(SocketReceivedCommandCell cell)
        {
            MsgSetHelpOutResult data = cell.getData<MsgSetHelpOutResult>();
            if (data.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText(data.ResultMsg));
                return;
            }

            m_zhuzhenInfo = data.RoleHelpOut;

            zhuzhenModel.settleQingyuans();

            requestRoleInfo();
            requestGhostsList();
        }

        /// <summary>
        /// A reply whose Result is not "TRUE" leaves the previous helper arrangement untouched.
        /// </summary>
        void _onZhuzhenInit(SocketReceivedCommandCell cell)
        {
            MsgGetHelpOutResult data = cell.getData<MsgGetHelpOutResult>();
            if (data.Result.Equals("TRUE"))
                m_zhuzhenInfo = data.RoleHelpOut;
        }

        //跟新元神信息
        void _onGhostInfo(SocketReceivedCommandCell cell)
        {
            // Created on first use, so the helper list survives between detail replies and is
            // edited in place.
            if (m_zhuZhenRolesInfo == null)
            {
                m_zhuZhenRolesInfo = new List<RoleListVO>();
            }

            MsgGetPetInfoResult data = cell.getData<MsgGetPetInfoResult>();
            foreach (MsgGetPetInfoResult.MsgGetPetInfo res in data.petInfos)
            {
                // Insert or replace, so repeated detail replies for one pet keep only the latest.
                if (ghostsInfoInFighting.ContainsKey(res.PetId))
                {
                    ghostsInfoInFighting[res.PetId] = res;
                }
                else
                {
                    ghostsInfoInFighting.Add(res.PetId, res);
                }

                // Throws if the pet is absent from allGhostsOnPetID, so a ghost-list reply must
                // precede any detail reply.
                StructPetFightFlg spf = allGhostsOnPetID[res.PetId];
                RoleListVO r = convertToRoleListVO(res, spf);
                // FightFlg 1 places the pet at its FightIndex in allRolesInfo; FightFlg 2 replaces
                // the entry with the same RoleId in the helper list, or appends it; any other flag
                // only updates ghostsInfoInFighting and the refresh command.
                if (spf.FightFlg == 1)
                {
                    int nFightIndex = spf.FightIndex;
                    allRolesInfo[nFightIndex] = r;
                }
                else if (spf.FightFlg == 2)
                {
                    RoleListVO target = null;
                    foreach (RoleListVO rvo in m_zhuZhenRolesInfo)
                    {
                        if (r.RoleId == rvo.RoleId)
                        {
                            target = rvo;
                            break;
                        }
                    }
                    if (target != null)
                        m_zhuZhenRolesInfo.Remove(target);

                    m_zhuZhenRolesInfo.Add(r);
                }

                // Each pet's converted view is pushed through RefreshRoleInfoCommand, and the
                // better-equipment map is rebuilt after every pet in the reply.
                sendCommand<RefreshRoleInfoCommand>(r);

                checkBetterEquips();
            }

            //检测是否有情缘
            if (zhuzhenModel.hasSettleQingyuans())
            {
                // Removal happens in a second pass because removing from a List inside its own
                // foreach throws InvalidOperationException. This block reads
                // m_zhuzhenInfo.HelpOuts, so a helper arrangement must already be loaded.
                List<RoleListVO> toDel = new List<RoleListVO>();
                foreach (RoleListVO rvo in m_zhuZhenRolesInfo)
                {
                    if (!m_zhuzhenInfo.HelpOuts.Contains(rvo.RoleId))
                    {
                        toDel.Add(rvo);
                    }
                }
                foreach (RoleListVO rvo in toDel)
                {
                    m_zhuZhenRolesInfo.Remove(rvo);
                }

                zhuzhenModel.compareLastQingyuans();
                // Raises the "zhuzhenInfo" binding after the helper list has been pruned to the
                // current HelpOuts.
                zhuzhenChange = true;
            }
        }

        /// <summary>
        /// Builds the view of a ghost with type 2; the main character uses type 1, and other
        /// methods branch on that value.
        /// </summary>
        RoleListVO convertToRoleListVO(MsgGetPetInfoResult.MsgGetPetInfo res, StructPetFightFlg spf)
        {
            /// 此处体现了对注阵的特殊处理.
            /// 战斗上阵时，意味着被分配到allRolesInfo数组，需要与其对应.
            /// 注阵时.
            int locFightIdx = spf.FightIndex;
            RoleListVO rlVO = new RoleListVO();
            rlVO.type = 2;
            rlVO.petTemplateId = spf.PetTemletId;
            rlVO.cpet = this.m_petDB.getCPetTemplateVO(spf.PetTemletId);

            rlVO.FightIndex = locFightIdx;

            rlVO.AtkLuck = res.AtkLuck;
            rlVO.AttackDefMax = res.AttackDefMax;
            rlVO.AttackDefMin = res.AttackDefMin;
            rlVO.AttackMax = res.AttackMax;
            rlVO.AttackMin = res.AttackMin;
            rlVO.Cri = res.Cri;
            rlVO.CyLevel = res.CyLevel;
            rlVO.Dodge = res.Dodge;
            rlVO.FightPower = res.FightPower;
            rlVO.FightSpeed = res.FightSpeed;
            rlVO.Hit = res.Hit;
            rlVO.Hp = res.Hp;
            rlVO.Initiativeskills = res.Initiativeskills;
            rlVO.Level = res.Level;
            rlVO.McAttackDefMax = res.McAttackDefMax;
            rlVO.McAttackDefMin = res.McAttackDefMin;
            rlVO.McAttackMax = res.McAttackMax;
            rlVO.McAttackMin = res.McAttackMin;
            rlVO.Mp = res.Mp;
            rlVO.Passivityskills = res.Passivityskills;
            rlVO.RoleId = res.PetId;
            // Appends the level in brackets when positive: name "X" with CyLevel 3 becomes
            // "X(+3)", with 0 it stays "X".
            rlVO.RoleName = res.CyLevel > 0 ? res.RoleName + "(+" + res.CyLevel + ")" : res.RoleName;
            rlVO.ScAttackMax = res.ScAttackMax;
            rlVO.ScAttackMin = res.ScAttackMin;
            rlVO.SkillPoints = res.SkillPoints;
            rlVO.Toughness = res.Toughness;
            rlVO.Profession = rlVO.cpet.profession;
            rlVO.quality = rlVO.cpet.quality;

            List<SturctItemInfo> list = res.EquipmentInfo;
            int len = list.Count;
            // Six slots filled by item Position; a Position outside 0 to 5 throws
            // IndexOutOfRangeException, and missing slots stay null.
            BagItemVO[] roleEquips = new BagItemVO[6];
            for (int i = 0; i < len; i++)
            {
                SturctItemInfo it = list[i];
                BagItemVO itVO = _createBagItem(it);
                // Overrides the ROLE type that _createBagItem sets, marking the item as worn by a
                // pet.
                itVO.dataType = BagItemVO.EquipDataType.PET;
                roleEquips[it.Position] = itVO;
            }

            rlVO.roleEquips = roleEquips;
            return rlVO;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a pet whose details have not arrived since the last list
        /// reply.
        /// </summary>
        public MsgGetPetInfoResult.MsgGetPetInfo getGhostInfo(int id)
        {
            return ghostsInfoInFighting[id];
        }

        /// <summary>
        /// Rebuilds all ghost bookkeeping from the full list: clears per-ghost details, sorts
        /// allGhost, frees slots 1 to 5 (slot 0, the main character, is kept) and requests details
        /// for every fighting or helping pet.
        /// </summary>
        void _onGhostsList(SocketReceivedCommandCell cell)
        {
            MsgQueryPetFightFlgResult data = cell.getData<MsgQueryPetFightFlgResult>();

            ghostsInfoInFighting = new Dictionary<int, MsgGetPetInfoResult.MsgGetPetInfo>();

            allGhost = data.PetFightFlgs;
            // Sorts the received list in place, so allGhost and data.PetFightFlgs are the same
            // sorted list.
            allGhost.Sort(_sortGhost);


            m_arUnoccupiedFightIndex = new List<int>() { 1, 2, 3, 4, 5 };
            for (int i = 1; i < allRolesInfo.Length; i++)
                allRolesInfo[i] = null;
            List<int> need = new List<int>();
            foreach (StructPetFightFlg spf in data.PetFightFlgs)
            {
                // Remove then Add acts as an overwrite; Add alone would throw on a PetId already
                // present.
                allGhostsOnPetID.Remove(spf.PetId);
                allGhostsOnPetID.Add(spf.PetId, spf);
                if (spf.FightFlg == 1)
                {
                    need.Add(spf.PetId);
                    // Each fighting pet's index leaves the free list: pets at 2 and 4 leave {1, 3,
                    // 5}.
                    if (m_arUnoccupiedFightIndex.Contains(spf.FightIndex))
                        m_arUnoccupiedFightIndex.Remove(spf.FightIndex);
                }
                else if (spf.FightFlg == 2)
                {
                    need.Add(spf.PetId);
                }
            }

            // Sent even when no pet fights or helps, in which case the request carries no ids.
            requestGhostInfo(need, ZhuzhenModel.UpdateDataType.none);
            updateBinding("allGhost");
        }

        /// <summary>
        /// Ranks fight flags for sorting: fighting (1) gets 2, helping (2) gets 1, idle (0) gets 0;
        /// any other value ranks as itself.
        /// </summary>
        int _getFlgOdds(int n)
        {
            switch (n)
            {
                case 0: return 0;
                case 1: return 2;
                case 2: return 1;
            }
            return n;
        }

        /// <summary>
        /// Descending order by flag rank, then quality, then template id, then CyLevel; a fighting
        /// pet of quality 3 comes before a helping pet of quality 5, and equal keys compare as 0.
        /// </summary>
        int _sortGhost(StructPetFightFlg x, StructPetFightFlg y)
        {
            int fx = _getFlgOdds(x.FightFlg);
            int fy = _getFlgOdds(y.FightFlg);

            if (fx > fy) return -1;
            if (fx < fy) return 1;

            if (x.Quailty > y.Quailty) return -1;
            if (x.Quailty < y.Quailty) return 1;

            if (x.PetTemletId > y.PetTemletId) return -1;
            if (x.PetTemletId < y.PetTemletId) return 1;

            if (x.CyLevel > y.CyLevel) return -1;
            if (x.CyLevel < y.CyLevel) return 1;

            return 0;
        }

        public void requestGhostsList()
        {
            MsgQueryPetFightFlgData data = new MsgQueryPetFightFlgData();
            data.CharacterId = _mainModel.roleId;
            sendSocket(SocketCommands.GET_GHOSTS_LIST, data);
        }

        /// <summary>
        /// Ids of zero or less are dropped; echo travels as the enum member's name string.
        /// </summary>
        public void requestGhostInfo(List<int> petIds, ZhuzhenModel.UpdateDataType echo)
        {
            MsgGetPetInfoData data = new MsgGetPetInfoData();
            data.CharacterId = _mainModel.roleId;
            foreach (int pid in petIds)
            {
                if (pid > 0)
                {
                    data.PetId.Add(pid);
                }
            }
            data.echo = echo.ToString();
            sendSocket(SocketCommands.GET_GHOST_INFO, data);
        }

        /// <summary>
        /// Wraps a single id in a list for the overload above.
        /// </summary>
        public void requestGhostInfo(int petId, ZhuzhenModel.UpdateDataType echo)
        {
            List<int> ids = new List<int>();
            ids.Add(petId);
            requestGhostInfo(ids, echo);
        }
        /// <summary>
        /// 元神元魂
        /// </summary>
        /// <param name="petList">需要元神的id</param>
        public void requestGhostsResolve(List<int> petList)
        {
            // An empty list sends nothing.
            if (petList.Count == 0)
                return;
            MsgResolvePetData data = new MsgResolvePetData();
            data.CharacterId = _mainModel.roleId;
            data.PetList.AddRange(petList);
            sendSocket(SocketCommands.GHOST_RESOLVE, data);
        }

        /// <summary>
        /// On success the soul amount is shown and the list is re-requested, since resolved pets no
        /// longer exist.
        /// </summary>
        void _onGhostResolve(SocketReceivedCommandCell cell)
        {
            MsgResolvePetResult data = cell.getData<MsgResolvePetResult>();
            if (data.Result == "TRUE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("获得{0}魂玉",data.GetPetSoul));
                requestGhostsList();
            }
            else
            {
                PopUpTextManager.getInstance().add(WLanguage.getText(data.ResultMsg));
            }
        }

        public void requestGhostMatrix()
        {
            MsgGetFightMatrixData data = new MsgGetFightMatrixData();
            data.CharacterId = _mainModel.roleId;
            sendSocket(SocketCommands.GET_GHOST_MATRIX, data);
        }

        void _onGhostMatrix(SocketReceivedCommandCell cell)
        {
            // Stores the reply as-is, without checking its Result, then notifies views.
            PetMatrix = cell.getData<MsgGetFightMatrixResult>();
            updateBinding("PetMatrix");
        }

        public void requestSetGhostMatrix(List<StructMatrix> list)
        {
            MsgSetFightMatrixData data = new MsgSetFightMatrixData();
            data.CharacterId = _mainModel.roleId;
            // The given matrix entries are sent in the order supplied.
            data.MatrixInfo.AddRange(list);
            sendSocket(SocketCommands.SET_GHOST_MATRIX, data);
        }

        /// <summary>
        /// A success re-requests the ghost list so the slots and flags match the new formation.
        /// </summary>
        void _onSetGhostMatrix(SocketReceivedCommandCell cell)
        {
            MsgSetFightMatrixResult data = cell.getData<MsgSetFightMatrixResult>();
            if (data.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(WLanguage.getText(data.ResultMsg));
                return;
            }
            requestGhostsList();
        }

        /// <summary>
        /// 发送卸载装备请求
        /// </summary>
        /// <param name="positon">装备位置</param>
        /// <param name="type">装备类型, 角色为1， 元神为0</param>
        /// <param name="PetId">当type为0时，为元神ID</param>
        public void requestUnwearEquip(int positon, int type = 1, int PetId = -1)
        {
            // Defaults target the main character (type 1) with PetId -1; for a ghost, pass type 0
            // and its id.
            MsgUnLoadEquipData data = new MsgUnLoadEquipData();
            data.CharacterId = _mainModel.roleId;
            data.EquipPosition = positon;
            data.EquipType = type;
            data.PetId = PetId;
            sendSocket(SocketCommands.UNDRESS_EQUIP, data);
        }

        void _onUndressEquip(SocketReceivedCommandCell cell)    //卸载装备返回后请求背包刷新
        {
            MsgUnLoadEquipResult res = cell.getData<MsgUnLoadEquipResult>();
            if (res.Result == "TRUE")
            {
                // Both bag and the selected role are refreshed, since the item moved from the role
                // to the bag.
                _bagModel.requestBagInfo();
                requestRefreshRoleInfoIfNeed();
            }
        }

        public void requestRoleInfo()  //重新加载角色信息
        {
            MsgAttributeData data = new MsgAttributeData();
            // Writes RoleId and sex into roleDetailVO, so this throws if called before the first
            // equipment reply created it.
            roleDetailVO.RoleId = _mainModel.roleInfo.CharacterId;
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            roleDetailVO.sex = _mainModel.roleInfo.Sex;
            sendSocket(SocketCommands.ROLE_INFO, data);
        }

        /// <summary>
        /// 请求当前角色装备
        /// </summary>
        public void requestRoleEquips()
        {
            // The reply, _onEquipsInfo, rebuilds roleDetailVO and then chains a stat request.
            MsgEquipmentData data = new MsgEquipmentData();
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            sendSocket(SocketCommands.EUIPS_INFO, data);
        }

        public void requestRoleSkills()  //请求技能
        {
            MsgSkillData data = new MsgSkillData();
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            sendSocket(SocketCommands.SKILLS_INFO, data);
        }

        /// <summary>
        /// Stores the reply even on failure; only success updates the points and the chosen skill.
        /// </summary>
        void _onSkillsInfo(SocketReceivedCommandCell cell)
        {
            skillsInfo = cell.getData<MsgSkillResult>();
            if (skillsInfo.Result == "TRUE")
            {
                SkillPoint = skillsInfo.SkillPoints;
                int len = skillsInfo.CharacterSkills.Count;
                // The first used skill becomes the character's skill id; with none used it is
                // reset to 0.
                if (skillsInfo.UsedSkils.Count > 0)
                {
                    roleDetailVO.roleSkillId = skillsInfo.UsedSkils[0].SkillId;
                }
                else {
                    roleDetailVO.roleSkillId = 0;
                }

                updateBinding("skillChange");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF0000]" + WLanguage.getText("技能获取出错") + "[-]");
            }
        }

        /// <summary>
        /// Each reply replaces roleDetailVO with a fresh object, dropping earlier stats until the
        /// chained stat reply fills them again.
        /// </summary>
        void _onEquipsInfo(SocketReceivedCommandCell cell)
        {
            roleEquipInfo = cell.getData<MsgEquipmentResult>();

            roleDetailVO = new RoleListVO();
            roleDetailVO.FightIndex = 0; // Index = 0为主角.
            roleDetailVO.type = 1;
            roleDetailVO.quality = 5;       //角色是金色，方便判断对比元神品质
            allRolesInfo[0] = roleDetailVO;

            // The same array becomes roleEquips and roleDetailVO.roleEquips, so later writes are
            // seen through both.
            roleEquips = new BagItemVO[6];
            roleDetailVO.roleEquips = roleEquips;
            roleDetailVO.Profession = _mainModel.roleInfo.Profession;
            roleDetailVO.godBeast = m_godMonsterModel.myGodMonsterInfo;

            foreach (SturctItemInfo it in roleEquipInfo.EquipmentInfo)
            {
                BagItemVO itVO = _createBagItem(it);
                itVO.dataType = BagItemVO.EquipDataType.ROLE;
                roleEquips[it.Position] = itVO;
            }

            requestRoleInfo(); /// 用于战力计算，转移到此处（等到装备加载完成之后）.

            m_godMonsterModel.request_MsgGetGodBeastData();

            // After the binding, the better-equipment map is rebuilt and the strengthening stage
            // is recomputed, which may pop up a stage change.
            updateBinding("roleEquips");
            checkBetterEquips();
            getQiangHunLevel();
        }

        /// <summary>
        /// Wraps raw item data for views; reads BaseAttribute[0], so items must carry at least one
        /// base attribute.
        /// </summary>
        BagItemVO _createBagItem(SturctItemInfo it)
        {
            BagItemVO itVO = new BagItemVO();
            itVO.info = it;
            itVO.dataType = BagItemVO.EquipDataType.ROLE;
            itVO.position = it.Position;
            itVO.cdata = m_equipDB.getCEquipmentVO(it.ItemTempletId);
            itVO.mainPropDesc = m_equipModel.getEquipMainProp(it.Attribute.BaseAttribute[0]);

            // The bless value is the sum of all wish values: 3, 5 and 2 give 10.
            int wishs = 0;
            foreach (int wish in it.ItemWishValues)
                wishs += wish;
            itVO.BlessValue = wishs;

            return itVO;
        }

        /// <summary>
        /// Scans every non-null role in allRolesInfo and all six of its slots. RoleIds in the array
        /// must be distinct, because Dictionary.Add throws on a repeated key.
        /// </summary>
        public void checkBetterEquips()
        {
            if (allRolesInfo == null)
                return;

            bool flag = false;
            int slen = allRolesInfo.Length;

            m_dicBetterEquips = new Dictionary<int, Dictionary<int, bool>>();

            for (int i = 0; i < slen; ++i)
            {
                RoleListVO rvo = allRolesInfo[i];
                if (rvo == null)
                    continue;

                Dictionary<int, bool> dic = new Dictionary<int, bool>();
                m_dicBetterEquips.Add(rvo.RoleId, dic);

                int len = 6;

                for (int j = 0; j < len; j++)
                {
                    BagItemVO bvo = rvo.roleEquips[j];

                    // An empty slot is checked against null, so any fitting bag item for that slot
                    // and profession counts as better.
                    if (bvo == null) // no cache
                    {
                        if (_bagModel.hasBetterEquipThan(null, rvo.Profession, j))
                        {
                            flag = true;
                            dic.Add(j, true);
                        }
                        else
                            dic.Add(j, false);
                    }
                    else if (_bagModel.hasBetterEquipThan(bvo, rvo.Profession, j))
                    {
                        flag = true;
                        dic.Add(j, true);
                    }
                    else
                        dic.Add(j, false);
                }
            }

            // The binding is raised on every call, even when the flag did not change.
            hasBetterEquips = flag;
            updateBinding("hasBetterEquips");
        }

        /// <summary>
        /// Copies the main character's stats into roleDetailVO, shares CyLevel with MainModel, then
        /// chains the skills request, the formation refresh command and the helper request.
        /// </summary>
        void _onRoleInfo(SocketReceivedCommandCell cell)
        {
            MsgAttributeResult data = cell.getData<MsgAttributeResult>();
            roleInfo = data;

            roleDetailVO.AttackDefMax = data.AttackDefMax;
            roleDetailVO.AttackDefMin = data.AttackDefMin;
            roleDetailVO.AttackMax = data.AttackMax;
            roleDetailVO.AttackMin = data.AttackMin;
            roleDetailVO.Cri = data.Cri;
            roleDetailVO.Dodge = data.Dodge;
            roleDetailVO.Exp = data.Exp;
            roleDetailVO.FightPower = data.FightPower;
            roleDetailVO.FightSpeed = data.FightSpeed;
            roleDetailVO.Hit = data.Hit;
            roleDetailVO.Hp = data.Hp;
            roleDetailVO.Level = data.Level;
            roleDetailVO.McAttackDefMax = data.McAttackDefMax;
            roleDetailVO.McAttackDefMin = data.McAttackDefMin;
            roleDetailVO.McAttackMax = data.McAttackMax;
            roleDetailVO.McAttackMin = data.McAttackMin;
            roleDetailVO.Mp = data.Mp;
            roleDetailVO.CyLevel = data.CyLevel;
            int cyLevel = data.CyLevel;
            _mainModel.cyLevel = cyLevel;
            // Same name suffix rule as pets: CyLevel 2 turns "X" into "X(+2)".
            roleDetailVO.RoleName = cyLevel > 0 ? data.RoleName + "(+" + cyLevel + ")" : data.RoleName;
            roleDetailVO.ScAttackMax = data.ScAttackMax;
            roleDetailVO.ScAttackMin = data.ScAttackMin;
            roleDetailVO.Toughness = data.Toughness;
            roleDetailVO.VipLevel = data.VipLevel;

            requestRoleSkills();

            sendCommand<RefreshRoleInfoCommand>(roleDetailVO); //刷新主角色在战斗布阵界面的战力信息

            requestZhuzhenInfo();
        }

        /// <summary>
        /// Reuses the stat request type as payload, carrying only the character id; the reply goes
        /// to _onZhuzhenInit.
        /// </summary>
        void requestZhuzhenInfo()
        {
            MsgAttributeData data = new MsgAttributeData();
            data.CharacterId = this._mainModel.roleInfo.CharacterId;
            sendSocket(SocketCommands.GHOST_ZHUZHEN_ROLES, data);
        }

        public void requestSetSkillList(List<int> listSkill)
        {
            MsgSetEquipSkillData data = new MsgSetEquipSkillData();
            // The same skill list goes out twice, once with SkillType 0 and once with SkillType 1.
            data.SkillId.AddRange(listSkill);
            data.CharacterId = this._mainModel.roleInfo.CharacterId;
            data.SkillType = 0;
            sendSocket(SocketCommands.SET_SKILLLIST, data);
            data.SkillType = 1;
            sendSocket(SocketCommands.SET_SKILLLIST, data);
        }

        /// <summary>
        /// Skills are re-requested whatever the result, so the view reloads from the server either
        /// way.
        /// </summary>
        void _onSetSkillList(SocketReceivedCommandCell cell)
        {
            MsgSetEquipSkillResult res = cell.getData<MsgSetEquipSkillResult>();
            string s = res.Result;
            requestRoleSkills();
        }


        /// <summary>
        /// The reply is handled by _onUpgradeSkill, which also refreshes the skill list.
        /// </summary>
        public void requeastUpgradeSkill(int skillId)
        {
            MsgSkillUpLevelData data = new MsgSkillUpLevelData();
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            data.SkillId = skillId;
            sendSocket(SocketCommands.SKILL_UPGRADE, data);
        }

        void _onUpgradeSkill(SocketReceivedCommandCell cell)
        {
            SkillUpLevelResult = cell.getData<MsgSkillUpLevelResult>();
            if (SkillUpLevelResult.Result == "TRUE")
            {
                requestRoleSkills();
                SkillPoint = SkillUpLevelResult.SkillPoints;
                // Example: SkillpropertyId 30 gives 30 % 10 = 0 and shows the unlock popup; 25
                // gives 5 and shows nothing.
                int mod = SkillUpLevelResult.UpSkillInfo.SkillpropertyId % SKILL_OPEN_2;
                if (mod == 0)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("有新的被动技能解锁"));
                }
                updateBinding("SkillPoint");
                updateBinding("SkillUpLevelResult");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(SkillUpLevelResult.ResultMsg) + "[-]");
                // Raised on failure too, so views waiting on an upgrade can leave their pending
                // state.
                updateBinding("SkillUpLevelResult");
            }
        }

        /// <summary>
        /// 请求翅膀信息
        /// </summary>
        public void requestWingData()
        {
            MsgGetWingInfoData data = new MsgGetWingInfoData();
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            sendSocket(6000, data);
        }

        /// <summary>
        /// On success the equipped skin id is also pushed to MainModel; failure only shows the
        /// message.
        /// </summary>
        void _onGetedWingInfo(SocketReceivedCommandCell cell)
        {
            MsgGetWingInfoResult data = cell.getData<MsgGetWingInfoResult>();
            if (data.Result == "TRUE")
            {
                WingInfo = data.WingInfo;
                this._mainModel.wingSkinId = WingInfo.EquipWingSkinId;
                updateBinding("WingInfo");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(data.ResultMsg) + "[-]");
            }
        }

        /// <summary>
        /// 请求淬炼翅膀
        /// </summary>
        /// <param name="type">1为一次，10为十次</param>
        public void requestWingTease(int type)
        {
            MsgTeaseWingData data = new MsgTeaseWingData();
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            data.TeaseType = type;
            sendSocket(6001, data);
        }

        void _onWingTeaseResult(SocketReceivedCommandCell cell)
        {
            MsgTeaseWingResult data = cell.getData<MsgTeaseWingResult>();
            if (data.Result == "TRUE")
            {
                // MainModel is told only when wing data was loaded before and the skin changed;
                // the new wing data then replaces the old, and only the "WingTeaseInfo" binding is
                // raised.
                if (WingInfo != null && WingInfo.EquipWingSkinId != data.WingInfo.EquipWingSkinId)
                {
                    this._mainModel.wingSkinId = data.WingInfo.EquipWingSkinId;
                }
                WingTeaseInfo = data;
                WingInfo = data.WingInfo;
                updateBinding("WingTeaseInfo");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(data.ResultMsg) + "[-]");
            }
        }

        public void requestWingSetSkin(int skinId)
        {
            MsgSetWingSkinData data = new MsgSetWingSkinData();
            data.CharacterId = _mainModel.roleInfo.CharacterId;
            data.WingSkinId = skinId;
            sendSocket(6002, data);
        }

        void _onWingSetSkinResult(SocketReceivedCommandCell cell)
        {
            MsgSetWingSkinResult data = cell.getData<MsgSetWingSkinResult>();
            if (data.Result == "TRUE")
            {
                // Writes into WingInfo, so wing data must have been loaded by requestWingData
                // before a skin is set.
                WingInfo.EquipWingSkinId = data.WingSkinId;
                this._mainModel.wingSkinId = data.WingSkinId;
                requestRoleEquips();//请求角色信息，目的是rolemodel获取现在角色拥有的装备
                updateBinding("WingInfo");
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(data.ResultMsg) + "[-]");
            }
        }


        //*****换装 start
        /// <summary>
        /// 获得当前角色部位 nPart 上的装备
        /// </summary>
        public SturctItemInfo getEquipOnCurrentRole(int nPart, out BagItemVO bagItemVO)
        {
            // Matches on the item's own Position rather than the array index; currentSelectedRole
            // must be set. Returns null with a null out value when the slot is empty.
            foreach (BagItemVO ivo in currentSelectedRole.roleEquips)
            {
                if (ivo != null && ivo.info.Position == nPart)
                {
                    bagItemVO = ivo;
                    return ivo.info;
                }
            }
            bagItemVO = null;
            return null;
        }

        //*****换装 end


        /// <summary>
        /// 强魂没有上一级的概念，计算强魂等级应该通过装备强化等级，而不是保存配置表
        /// </summary>
        /// <param name="eqps"></param>
        /// <returns></returns>
        public CQiangHunVO getQiangHunLevel(BagItemVO[] eqps = null)
        {
            // Starts at 100 and keeps the lowest ItemStreng over all slots; any empty slot forces
            // 0. Slots at 7, 5, 9, 6, 8 and 10 give 5.
            int strengLevel = 100;
            bool isCurrentRole = false;

            //特殊功能，计算加载缓存中的强魂等级。
            if (eqps == null)
            {
                eqps = this.roleEquips;
                isCurrentRole = true;
            }

            foreach (BagItemVO eqp in eqps)
            {
                if (eqp == null)
                {
                    strengLevel = 0;
                    break;
                }
                if (eqp.info.ItemStreng < strengLevel)
                    strengLevel = eqp.info.ItemStreng;
            }

            /// 通过强魂依赖的强化值获取强魂.
            CQiangHunDBModel qiangHunDb = this.mvcCharge.fetchModel<CQiangHunDBModel>();
            // The stage is looked up by that minimum strengthening level.
            CQiangHunVO nextQiangHunVo = qiangHunDb.getCQiangHunVO(strengLevel);

            // Only the default call on the character's own equipment tracks the stored stage; the
            // first run from -1 stores without a popup. Stored 2 and new 3 pops up +1.
            if (isCurrentRole)
            {
                if (this.QiangHunLevel != -1 && this.QiangHunLevel != nextQiangHunVo.stage)
                {
                    int differ = nextQiangHunVo.stage - this.QiangHunLevel;
                    popupPropChange(differ, WLanguage.getText("强魂等级："));
                    this.QiangHunLevel = nextQiangHunVo.stage;
                }
                else
                    this.QiangHunLevel = nextQiangHunVo.stage;
            }
            return nextQiangHunVo;
        }

        /// <summary>
        /// Positive values show green with a plus sign, negative ones red with their own minus
        /// sign, and zero shows nothing.
        /// </summary>
        public void popupPropChange(int value, string desc)
        {
            if (value > 0)
            {
                PopUpTextManager.getInstance().add(string.Format("[00FF00]{0} +{1}[-]", desc, value));
            }
            else if (value < 0)
            {
                PopUpTextManager.getInstance().add(string.Format("[FF0000]{0} {1}[-]", desc, value));
            }
        }

        /// <summary>
        /// 兼容强魂策划拆组的做法，先将数据存储在此
        /// </summary>
        private void initAddAttrGroups()
        {
            // Groups every row by groupId, keeping the order in which the config collection
            // enumerates them.
            Dictionary<int, List<CAddAttibuteGroupVO>> addAttrGroups = new Dictionary<int, List<CAddAttibuteGroupVO>>();

            CAddAttibuteGroupDBModel addAttrGroupModel = this.mvcCharge.fetchModel<CAddAttibuteGroupDBModel>();
            Dictionary<int, ObjectVO> raws = addAttrGroupModel.getCollection();
            foreach (KeyValuePair<int, ObjectVO> raw in raws)
            {
                CAddAttibuteGroupVO rawVO = (CAddAttibuteGroupVO)raw.Value;
                List<CAddAttibuteGroupVO> listVO;
                // TryGetValue leaves listVO null when the group is new, which triggers creation of
                // its list.
                addAttrGroups.TryGetValue(rawVO.groupId, out listVO);
                if (listVO == null)
                {
                    listVO = new List<CAddAttibuteGroupVO>();
                    addAttrGroups.Add(rawVO.groupId, listVO);
                }
                listVO.Add(rawVO);
            }

            mQianghun_addAttrGroups = addAttrGroups;
        }

        /// <summary>
        /// Returns null for a groupId with no rows.
        /// </summary>
        public List<CAddAttibuteGroupVO> GetAddAttibuteGroupList(int groupId)
        {
            List<CAddAttibuteGroupVO> result;
            mQianghun_addAttrGroups.TryGetValue(groupId, out result);
            return result;
        }

        public int GetNextJieMinLevel(int groupId)
        {
            // Returns minLevel of the first row with the given groupId in collection enumeration
            // order, or 0 when no row matches.
            CQiangHunDBModel qiangHunModel = this.mvcCharge.fetchModel<CQiangHunDBModel>();
            Dictionary<int, ObjectVO> raws = qiangHunModel.getCollection();
            List<int> result = new List<int>();
            foreach (KeyValuePair<int, ObjectVO> raw in raws)
            {
                CQiangHunVO rawVO = raw.Value as CQiangHunVO;
                if (rawVO.groupId == groupId)
                    return rawVO.minLevel;
            }

            return 0;
        }

        /// <summary>
        /// 请求刷新角色装备信息（如果需要）
        /// </summary>
        public void requestRefreshRoleInfoIfNeed()
        {
            // Nothing is refreshed without a selected role; the main character reloads equipment,
            // a ghost reloads its details.
            if (currentSelectedRole == null)
                return;
            if (currentSelectedRole.type == 1)
            {
                requestRoleEquips();
            }
            else
            {
                this.requestGhostInfo(currentSelectedRole.RoleId,ZhuzhenModel.UpdateDataType.none);
            }
        }

        public void requestSetGhost(int nFightIndex, RoleBattleType battleType)
        {
            // Opens the ghost picker window; when a pet is picked, the window calls
            // _onGhostSelectedForFightting with the slot index and battle type.
            RoleSelectedGhostDataVO _dataGhost = new RoleSelectedGhostDataVO();
            _dataGhost.index = nFightIndex;
            _dataGhost.callBack = _onGhostSelectedForFightting;
            _dataGhost.battleType = battleType;
            sendCommand<OpenWindowCommand>(new WindowVO("RoleSelectedGhostWindow", _dataGhost));
        }

        /// <summary>
        /// 查询petID是否已经上阵
        /// </summary>
        /// <param name="petID"></param>
        /// <returns></returns>
        public int checkSameKindGhostState(int petID)
        {
            // Returns 1 when another fighting ghost at a different index shares the pet's
            // template, 2 when a helper shares it, else 0. Throws if petID is absent from the
            // latest list.
            StructPetFightFlg spf = this.allGhostsOnPetID[petID];
            int petTemplateID = spf.PetTemletId;

            foreach (RoleListVO target in allRolesInfo)
            {
                if (target != null && target.type == 2 && target.FightIndex != spf.FightIndex && target.petTemplateId == petTemplateID)
                    return 1;
            }

            if (zhuzhenInfo != null)
                foreach (int i in zhuzhenInfo.HelpOuts)
                {
                    // The indexer throws for a helper id missing from allGhostsOnPetID; the null
                    // check only covers a stored null.
                    StructPetFightFlg spf1 = this.allGhostsOnPetID[i];
                    if (spf1 != null && spf1.PetTemletId == petTemplateID)
                        return 2;
                }
           
            return 0;
        }

        /// <summary>
        /// Returns false to reject the pick after a popup, true once a request is sent.
        /// RoleBattleType.on sends FightFlg 1 at the index; help sends the index as ReplacePetId.
        /// Replies go to _onSetGhostFighting and _onSetZhuzhen.
        /// </summary>
        bool _onGhostSelectedForFightting(int petID, int index, RoleBattleType battleType)
        {

            int isUpOrHelp =this.checkSameKindGhostState(petID);
            
            //相同类型的元神只能上与助一种
            if(isUpOrHelp==1)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("同类型的元神已经上阵！") + "[-]");
                return false;
            }
            if(isUpOrHelp==2)
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("同类型的元神已经助阵！") + "[-]");
                return false;
            }
            if (battleType == RoleBattleType.on)
            {
                MsgSetFightPetData data = new MsgSetFightPetData();
                data.CharacterId = _mainModel.roleId;
                data.FightFlg = 1;
                data.FightIndex = index;
                data.PetId = petID;

                sendSocket(SocketCommands.SET_GHOST_FIGHT, data);
            }
            else if (battleType == RoleBattleType.help)
            {
                MsgSetHelpOutData data = new MsgSetHelpOutData();
                data.CharacterId = _mainModel.roleId;
                data.HelpOutPetId = petID;
                data.ReplacePetId = index;

                sendSocket(SocketCommands.GHOST_FOR_ZHUZHEN, data);
            }
            
            return true;
        }

        public void requestRemovePetFromHelp(int petId)
        {
            // ReplacePetId -1 asks for removal from the helper arrangement rather than a swap.
            MsgSetHelpOutData data = new MsgSetHelpOutData();
            data.CharacterId = _mainModel.roleId;
            data.HelpOutPetId = petId;
            data.ReplacePetId = -1;

            sendSocket(SocketCommands.GHOST_FOR_ZHUZHEN, data);
        }

        public List<int> getUnoccupiedFightIndex()
        {
            // Returns the live list, rebuilt on each ghost-list reply, so callers see later
            // changes.
            return this.m_arUnoccupiedFightIndex;
        }


        /// <summary>
        /// 获取不含已上阵和已战斗时的材料可用数量
        /// </summary>
        /// <param name="cid">当前元神CID</param>
        /// <param name="excludeId">排除已上阵的 petId</param>
        /// <returns></returns>
        public int getGhostsCountsAsMaterial(int cid, int excludeId)
        {
            // Counts idle ghosts (FightFlg 0) of template cid other than excludeId: three idle
            // copies, one of them excluded, give 2.
            int counts = 0;
            foreach (StructPetFightFlg target in this.allGhost)
            {
                if (target.PetTemletId == cid && target.PetId != excludeId && target.FightFlg == 0)
                    counts++;
            }
            return counts;
        }

        #region impliment equip task callbacks

        /// <summary>
        /// Wears the item on the selected role, passing the ghost's RoleId when the role is a pet.
        /// </summary>
        public void tryUseEquip(BagItemVO mData)
        {
            if (currentSelectedRole == null)
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("未选中要穿装备的角色"));
                return ;
            }

            if (currentSelectedRole.type == 1)
            {
                _bagModel.requestUseItem(mData);
            }
            else
            {
                _bagModel.requestUseItem(mData, currentSelectedRole.RoleId);
            }
            //强化传承：装备使用后做响应，确认需要强化传承的情况，并移除老装备后开启强化窗口继续强化
            if (tempEquipForSwitchFrom != null)
            {
                tempEquipForSwitchTo = mData;
            }
        }

        #endregion


        #region reckon

        void _recalcAllPower()
        {
            // Sums the main character's FightPower with every detailed pet's: 1000 plus 300 and
            // 200 gives 1500, stored on MainModel. roleInfo must be set once the pet map exists.
            if (this.ghostsInfoInFighting == null)
                return;
            int sum_FightPowe = this.roleInfo.FightPower;
            foreach (KeyValuePair<int, MsgGetPetInfoResult.MsgGetPetInfo> kv in this.ghostsInfoInFighting)
            {
                sum_FightPowe += kv.Value.FightPower;
            }
            this._mainModel.allPower = sum_FightPowe;
        }

        #endregion


        public bool isProfMatchCurrentRole(int p)
        {
            // Profession 0 matches every role.
            return currentSelectedRole.Profession == p || p == 0;
        }
        public bool hasBetterOnCurrentRole(int pos)
        {
            // Reads the map from checkBetterEquips; pos must be 0 to 5 or the inner indexer
            // throws.
            int nID = currentSelectedRole.RoleId;
            if (m_dicBetterEquips.ContainsKey(nID))
            {
                Dictionary<int, bool> dic = m_dicBetterEquips[nID];
                return dic[pos];
            }
            return false;
        }

        public bool checkWhoUseEquip(SturctItemInfo info, out string strUserName)
        {
            // Reports the first role wearing an item with the same ItemId, with its name colored
            // by the role's quality.
            foreach (RoleListVO rvo in allRolesInfo)
            {
                if (rvo == null)
                    continue;

                foreach (BagItemVO bvo in rvo.roleEquips)
                {
                    if (bvo != null && bvo.info.ItemId == info.ItemId)
                    {
                        strUserName = Utils.getRichColorTextByQuality(rvo.RoleName, rvo.quality);
                        return true;
                    }
                }
            }

            strUserName = null;
            return false;
        }

        /// <summary>
        /// 通过装备id找到其使用者并刷新
        /// </summary>
        /// <param name="equipID">装备的ItemID</param>
        public void refreshRoleInfoByEquip(int equipID)
        {
            // Only the first role wearing the item is refreshed, through equipment for the main
            // character or details for a ghost.
            foreach (RoleListVO rvo in allRolesInfo)
            {
                if (rvo == null)
                    continue;
                foreach (BagItemVO bvo in rvo.roleEquips)
                {
                    if (bvo != null && bvo.info.ItemId == equipID)
                    {
                        if (rvo.type == 1)
                        {
                            this.requestRoleEquips();
                        }
                        else
                        {
                            this.requestGhostInfo(rvo.RoleId, ZhuzhenModel.UpdateDataType.none);
                        }
                        return;
                    }
                }
            }
            return;
        }

        public void requestAllRolesInfo()
        {
            // Both chains restart, covering the main character and every ghost.
            this.requestRoleEquips();
            this.requestGhostsList();
        }

        public bool hasBetterOnRole(RoleListVO rvo)
        {
            // True if any slot of this role was marked better by the last checkBetterEquips.
            if (m_dicBetterEquips.ContainsKey(rvo.RoleId))
            {
                Dictionary<int, bool> dic = m_dicBetterEquips[rvo.RoleId];
                foreach (KeyValuePair<int, bool> kv in dic)
                {
                    if (kv.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void checkAutoInherit()
        {
            // The dialog text has up to two parts. Strengthening is offered when the target
            // requires level above 1, has no strengthening and the source has some; coins are
            // charged only if the computed target level is positive. God inheritance is offered
            // when only the source is a god item.
            if (tempEquipForSwitchFrom != null && tempEquipForSwitchTo != null)
            {
                EquipModel emodel = m_equipModel;
                string msg = string.Empty;
                int coins = 0;
                int gold = 0;
                if (tempEquipForSwitchTo.cdata.levelRequire > 1 && tempEquipForSwitchTo.info.ItemStreng == 0 && tempEquipForSwitchFrom.info.ItemStreng > 0)
                {
                    int toQHLv = emodel.calcQhccTargetLv(tempEquipForSwitchFrom, tempEquipForSwitchTo);
                    if (toQHLv > 0)
                        coins = emodel.calcQhccCostCoins(tempEquipForSwitchFrom, tempEquipForSwitchTo);
                    else
                        coins = 0;
                    msg = WLanguage.getText("[1c8ee5]强化传承[-]\n花费[fece6e]{0}[-]银币,获得强化等级:[fece6e]{1}[-]", Utils.getShortNumber(coins), toQHLv);
                    msg += "\n\n";
                }
                if (tempEquipForSwitchFrom.info.ItemGodFlg == 1 && tempEquipForSwitchTo.info.ItemGodFlg == 0)
                {
                    gold = emodel.calcGodccCostCoins(tempEquipForSwitchFrom);
                    msg += WLanguage.getText("[1c8ee5]神器传承[-]\n花费[fece6e]{0}[-]银币,获得:[fece6e]{1}[-]级神器。", Utils.getShortNumber(gold), tempEquipForSwitchFrom.info.Attribute.GodProperty.Level);
                }
                if (msg != string.Empty)
                {
                    // The total of both costs goes to the dialog as its parameter and comes back
                    // to _decideAutoInherit as objParams.
                    MsgBox.ask(msg, WLanguage.getText("自动传承"), _decideAutoInherit, string.Empty, coins + gold);
                }
                else
                {
                    // With nothing to inherit the pending pair is dropped straight away.
                    tempEquipForSwitchFrom = null;
                    tempEquipForSwitchTo = null;
                }
            }
        }

        /// <summary>
        /// Button 2 confirms; the cost is checked against MainModel's coins before sending. The
        /// pending pair is reset on every path.
        /// </summary>
        void _decideAutoInherit(int button, object objParams)
        {
            if (button == 2)
            {
                //自动强化
                int needMoney = (int)objParams;
                if (needMoney > _mainModel.coin)
                {
                    PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText("银币不足") + "[-]");
                    tempEquipForSwitchFrom = null;
                    tempEquipForSwitchTo = null;
                    return;
                }
                MsgOneKeyInheritData data = new MsgOneKeyInheritData();
                data.CharacterId = _mainModel.roleId;
                data.InheritFromId = tempEquipForSwitchFrom.info.ItemId;
                data.InheritToId = tempEquipForSwitchTo.info.ItemId;
                sendSocket(SocketCommands.AUTO_INHERIT, data);
            }
            tempEquipForSwitchFrom = null;
            tempEquipForSwitchTo = null;
        }

        void _onAutoInherit(SocketReceivedCommandCell cell)
        {
            // On success the selected role is refreshed, and the bag item found by the source's
            // template id gets the returned item data.
            MsgOneKeyInheritResult data = cell.getData<MsgOneKeyInheritResult>();
            if (data.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(data.ResultMsg) + "[-]");
                return;
            }
            this.requestRefreshRoleInfoIfNeed();
            BagItemVO from = _bagModel.getItemByCid(data.InheritFromItem.ItemTempletId);
            if (from != null)
            {
                from.info = data.InheritFromItem;
            }
        }

        public void requestGhostReborn(StructPetFightFlg info)
        {
            // Sends a single pet id in the list; the reply goes to _onGhostsReborn.
            MsgPetCyResolveData data = new MsgPetCyResolveData();
            data.CharacterId = this._mainModel.roleId;
            data.PetList.Add(info.PetId);
            sendSocket(SocketCommands.GHOST_REBORN, data);
        }

        private void _onGhostsReborn(SocketReceivedCommandCell cell)
        {
            // Shows the soul amount when positive and one line per returned item found in the
            // equipment table; unknown templates are skipped. The list is re-requested afterwards.
            MsgPetCyResolveResult data = cell.getData<MsgPetCyResolveResult>();
            if (data.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add("[ff0000]" + WLanguage.getText(data.ResultMsg) + "[-]");
                return;
            }
            if (data.GetPetSoul > 0)
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("获得[00ff00]{0}魂玉[-]", data.GetPetSoul));
            }
            foreach (StructResolveGetInfo info in data.GetInfo)
            {
                CEquipmentVO cdata = m_equipDB.getCEquipmentVO(info.ItemTempleteId);
                if (cdata != null)
                {
                    PopUpTextManager.getInstance().add(WLanguage.getText("获得{0}", Utils.getRichColorTextByQuality(cdata.name + "x" + info.ItemCounts, cdata.baseQuality)));
                }
            }
            this.requestGhostsList();
        }

        public bool isGhostsFull()
        {
            // Uses the same cap as m_maxGhostsCounts; needs allGhost from a ghost-list reply.
            return allGhost.Count >= 120;
        }

        public override void dispose()
        {
            // Drops references to replies, other models and cached views before the base cleanup
            // runs.
            roleInfo = null;
            roleEquipInfo = null;
            skillsInfo = null;
            _mainModel = null;
            _bagModel = null;
            zhuzhenModel = null;
            m_equipModel = null;
            skDb = null;
            skUpgradeDb = null;
            m_equipDB = null;
            m_petDB = null;
            m_arUnoccupiedFightIndex = null;
            currentSelectedRole = null;
            roleDetailVO = null;
            roleEquips = null;
            mQianghun_addAttrGroups = null;
            selectedSkillList = null;
            SkillUpLevelResult = null;
            allGhostsOnPetID = null;
            WingInfo = null;
            switchEquipOld = null;
            switchEquipNew = null;
            PetMatrix = null;
            allRolesInfo = null;
            m_zhuzhenInfo = null;
            m_zhuZhenRolesInfo = null;
            allGhost = null;
            ghostsInfoInFighting = null;
            currentSelectedRole = null;//角色脏数据，导致闪退
            base.dispose();
        }



        /// <summary>
        /// -1 until getQiangHunLevel first runs on the character's own equipment; that value
        /// suppresses the change popup.
        /// </summary>
        private int QiangHunLevel = -1;   //强魂等级

        /// <summary>
        /// Chooses the request made by _onGhostSelectedForFightting: on for a fighting slot, help
        /// for the helper arrangement.
        /// </summary>
        public enum RoleBattleType
        {
            on = 0,
            help = 1,
        }
    }
}
