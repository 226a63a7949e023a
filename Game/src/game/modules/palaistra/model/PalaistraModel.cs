/*
 * Holds the arena state for the local player and turns server replies into view data and UI
 * commands. Public request methods send a message tagged with the player's id from MainModel. The
 * matching handler, bound in _initModel, decodes the reply and stores what later code reads
 * (mPlayerData, currentRoles, currentRoleMatrix, AthleticPoint). It then sends a command, or shows
 * a popup on failure. Opponent details become RoleListVO entries, the character first and its pets
 * after, each with equipment built by _createBagItem, and reward text for a rank is read from the
 * arena award table.
 */
using System.Collections.Generic;
using teltabex.assistants.ui;
using game.common.model;
using game.common.utils;
using game.common.vo;
using game.modules.bag.model.vo;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.godMonster.model;
using game.modules.mainModule.model;
using game.modules.roleModule.commands;
using game.modules.roleModule.model.vo;
using game.modules.roleModule.model;
using game.service.data;
using game.service.protocols;
using game.service.socket;
using game.service;
using UnityEngine;
using game.modules.palaistra.commands;
using teltabex.mvc;

namespace game.modules.palaistra.model
{
    public class PalaistraModel : BradaVikModel
    {
        /// <summary>
        /// Source of the player's id for every request and owner of the stored arena points; it is
        /// set in _initModel, so no request may run before that.
        /// </summary>
        private MainModel               mMainModel;
        /// <summary>
        /// Last successful info reply; replaced whole on each successful info reply and patched
        /// with the new counts by _onBuyTimes.
        /// </summary>
        public MsgGetAthleticInfoResult mPlayerData;        //竞技场玩家数据
        public int                      surplusTimes;       //剩余竞技场挑战次数
        private CPetTemplateDBModel     m_petDB;
        /// <summary>
        /// Set by ArenaRoleWindow when a list entry is selected; this class only stores it.
        /// </summary>
        public RoleListVO               currentSelectedRole;
        /// <summary>
        /// Formation of the last queried opponent, taken as is from the detail reply.
        /// </summary>
        public List<StructMatrix>       currentRoleMatrix;
        /// <summary>
        /// Server time of the last info request, used only to log how long the reply took.
        /// </summary>
        private int m_debugSendTime;
        /// <summary>
        /// Backed by MainModel.roleInfo rather than a field of its own; the setter also raises the
        /// "AthleticPoint" binding so bound views refresh.
        /// </summary>
        public int AthleticPoint
        {
            get { return mMainModel.roleInfo.AthleticPoint; }
            set
            {
                mMainModel.roleInfo.AthleticPoint = value;
                updateBinding("AthleticPoint");
            }
        }

        /// <summary>
        /// Index 0 holds the queried character and the following slots its pets in reply order;
        /// slots without a pet stay null.
        /// </summary>
        public RoleListVO[] currentRoles;//当前选中（被挑战）对象的信息

        /// <summary>
        /// Fetches the two models used by the converters and requests, then binds each reply code
        /// to its handler, so replies for these codes are routed here from then on.
        /// </summary>
        protected override void _initModel()
        {
            base._initModel();
            m_petDB = mvcCharge.fetchModel<CPetTemplateDBModel>();
            mMainModel = mvcCharge.fetchModel<MainModel>();
            addSocketCallBack(SocketCommands.GET_ATHLETICINFO_DATA,_MsgGetAthleticInfoResult);
            addSocketCallBack(SocketCommands.GET_ATHLETICRANKINGINFO_DATA,_MsgGetAthleticRankingInfoResult);
            addSocketCallBack(SocketCommands.SYNC_ARENA_POINT, _onRoleArenaPoint);
            addSocketCallBack(3703, _onOtherUserInfo);
            addSocketCallBack(SocketCommands.ARENA_BUY_TIMES, _onBuyTimes);
        }

        private void _onOtherUserInfo(SocketReceivedCommandCell cell)
        {
            MsgGetCharacterDetailedResult res = cell.getData<MsgGetCharacterDetailedResult>();
            // Only the exact string "FALSE" aborts; the server message is shown without WLanguage,
            // and the earlier currentRoles stay in place.
            if (res.Result == "FALSE")
            {
                PopUpTextManager.getInstance().add(res.ResultMsg);
                return;
            }
            currentRoleMatrix = res.Enemy.MatrixInfo;
            // Fixed at six slots, one character plus up to five pets: with three pets, slots 1 to
            // 3 are filled and 4 and 5 stay null.
            int count = 6;
            currentRoles = new RoleListVO[count];
            currentRoles[0] =_convertToRoleListVO(res.Enemy.EnemyRole);
            // i is raised before use, so the first pet lands in slot 1, right after the character.
            int i = 0;
            foreach (StructAthleticPetInfo aRes in res.Enemy.EnemyPets)
            {
                i++;
                currentRoles[i] = _convertToRoleListVO(aRes);
            }
            // The command gets the same array that is kept in currentRoles.
            sendCommand<ShowTargetUserInfoCommand>(currentRoles);
        }

        /// <summary>
        /// Builds a type 2 entry from pet data; profession and quality come from the pet template
        /// looked up by PetTemletId, so that template must exist in the pet table.
        /// </summary>
        private RoleListVO _convertToRoleListVO(StructAthleticPetInfo res)
        {
            RoleListVO vo = new RoleListVO();
            vo.type = 2;
            vo.petTemplateId = res.PetTemletId;
            CPetTemplateVO petVO = m_petDB.getCPetTemplateVO(res.PetTemletId);
            vo.RoleId = res.RoleID;
            vo.cpet = petVO;
            vo.isOtherUser = true;
            vo.FightIndex = res.FightIndex;
            // Luck and CyLevel are set to 0; the reply's CyLevel only shows up in the name below.
            vo.AtkLuck = 0;
            vo.AttackDefMax = res.AttackDefMax;
            vo.AttackDefMin = res.AttackDefMin;
            vo.AttackMax = res.AttackMax;
            vo.AttackMin = res.AttackMin;
            vo.Cri = res.Cri;
            vo.CyLevel = 0;
            vo.Dodge = res.Dodge;
            vo.FightPower = res.FightPower;
            vo.FightSpeed = res.FightSpeed;
            vo.Hit = res.Hit;
            vo.Hp = res.Hp;
            vo.Level = res.Level;
            vo.McAttackDefMax = res.McAttackDefMax;
            vo.McAttackDefMin = res.McAttackDefMin;
            vo.McAttackMax = res.McAttackMax;
            vo.McAttackMin = res.McAttackMin;
            vo.Mp = res.Mp;
            // A CyLevel of 3 turns "Name" into "Name(+3)"; 0 or less leaves the name unchanged.
            vo.RoleName = res.CyLevel > 0 ? res.RoleName + "(+" + res.CyLevel + ")" : res.RoleName;
            vo.ScAttackMax = res.ScAttackMax;
            vo.ScAttackMin = res.ScAttackMin;
            vo.Toughness = res.Toughness;
            vo.Profession = petVO.profession;
            vo.quality = petVO.quality;
            List<SturctItemInfo> eqs = res.EquipmentInfo;
            int len = eqs.Count;
            // Six slots indexed by each item's Position, so items in any order land in their own
            // slot; two items with the same Position leave the later one.
            BagItemVO[] bagItems = new BagItemVO[6];
            for (int i = 0; i < len; i++)
            {
                SturctItemInfo sit = eqs[i];
                BagItemVO it = _createBagItem(sit);
                bagItems[sit.Position] = it;
            }
            vo.roleEquips = bagItems;
            return vo;
        }
        /// <summary>
        /// Builds a type 1 entry for the character itself: no pet template, FightIndex 0 and
        /// quality fixed at 5, plus VIP level, god beast, sex, skill and wing skin, which the pet
        /// version does not carry.
        /// </summary>
        private RoleListVO _convertToRoleListVO(StructAthleticRoleInfo res)
        {
            RoleListVO vo = new RoleListVO();
            vo.type = 1;
            vo.RoleId = res.Id;
            vo.petTemplateId = 0;
            vo.godBeast = res.GodBeast;
            vo.sex = res.Sex;
            vo.isOtherUser = true;
            vo.FightIndex = 0;
            vo.roleSkillId = res.RoleEquipSkill;
            vo.AtkLuck = 0;
            vo.AttackDefMax = res.AttackDefMax;
            vo.AttackDefMin = res.AttackDefMin;
            vo.AttackMax = res.AttackMax;
            vo.AttackMin = res.AttackMin;
            vo.Cri = res.Cri;
            vo.CyLevel = 0;
            vo.Dodge = res.Dodge;
            vo.FightPower = res.FightPower;
            vo.FightSpeed = res.FightSpeed;
            vo.Hit = res.Hit;
            vo.Hp = res.Hp;
            vo.Level = res.Level;
            vo.VipLevel = res.VipLevel;
            vo.McAttackDefMax = res.McAttackDefMax;
            vo.McAttackDefMin = res.McAttackDefMin;
            vo.McAttackMax = res.McAttackMax;
            vo.McAttackMin = res.McAttackMin;
            vo.Mp = res.Mp;
            vo.RoleName = res.CyLevel > 0 ? res.RoleName + "(+" + res.CyLevel + ")" : res.RoleName;
            vo.ScAttackMax = res.ScAttackMax;
            vo.ScAttackMin = res.ScAttackMin;
            vo.Toughness = res.Toughness;
            vo.Profession = res.Profession;
            vo.wing = res.WingSkin;
            vo.quality = 5;
            List<SturctItemInfo> eqs = res.EquipmentInfo;
            int len = eqs.Count;
            BagItemVO[] bagItems = new BagItemVO[6];
            for (int i = 0; i < len; i++)
            {
                SturctItemInfo sit = eqs[i];
                BagItemVO it = _createBagItem(sit);
                bagItems[sit.Position] = it;
            }
            vo.roleEquips = bagItems;
            return vo;
        }

        /// <summary>
        /// Asks for the player's own arena data; the reply goes to _MsgGetAthleticInfoResult.
        /// </summary>
        public void request_MsgGetAthleticInfoData()
        {
            MsgGetAthleticInfoData data = new MsgGetAthleticInfoData();
            data.CharacterId = mMainModel.roleId;
            sendSocket(SocketCommands.GET_ATHLETICINFO_DATA, data);
            m_debugSendTime = ServerTime.getServerTime();
        }
        private void _MsgGetAthleticInfoResult(SocketCommandCell cell)
        {
            // Difference between send and receive server times, printed to the console for timing
            // only.
            int temptime = ServerTime.getServerTime();
            MonoBehaviour.print("收竞技场信息发送到接收用的时间:" + (temptime - m_debugSendTime));
            MsgGetAthleticInfoResult res = cell.getData<MsgGetAthleticInfoResult>();

            // Only "TRUE" counts as success; the refresh command gets the reply before it is
            // stored in mPlayerData.
            if (res.Result == "TRUE")
            {
                sendCommand<RefreshPalaistraWindowCommand>(res);
                mPlayerData = res;
            }
            else
            {
                // Failure text is passed through WLanguage and wrapped in colour tags.
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(res.ResultMsg) + "[-]");
            }
        }

        //竞技场购买挑战次数
        public void requestBuyTimes()
        {
            MsgBuyArenaSurplustimesData data = new MsgBuyArenaSurplustimesData();
            data.CharacterId = mMainModel.roleId;
            sendSocket(SocketCommands.ARENA_BUY_TIMES, data);
        }

        /// <summary>
        /// On success, sends the refresh command with the buy reply, then copies the bought, total
        /// and remaining counts into mPlayerData and raises the "surplusTimes" binding; mPlayerData
        /// must already hold an info reply.
        /// </summary>
        private void _onBuyTimes(SocketCommandCell cell)
        {
            MsgBuyArenaSurplustimesResult res = cell.getData<MsgBuyArenaSurplustimesResult>();
            if (res.Result == "TRUE")
            {
                sendCommand<RefreshPalaistraWindowCommand>(res);
                mPlayerData.BuySurplustimes = res.BuySurplustimes;
                mPlayerData.Totaltimes = res.Totaltimes;
                mPlayerData.Surplustimes = res.Surplustimes;
                updateBinding("surplusTimes");
            }
            else
            {
                // This failure path shows ResultMsg without passing it through WLanguage.
                PopUpTextManager.getInstance().add("[FF2F2F]" + res.ResultMsg + "[-]");
            }
        }

        /// <summary>
        /// Requests ranking entries between two positions: lowRank goes to RankingLow and PowerRank
        /// to RankingMax; PalaistraListWindow asks for 1 to 10.
        /// </summary>
        public void request_MsgGetAthleticRankingInfoData(int lowRank, int PowerRank)
        {
            MsgGetAthleticRankingInfoData data = new MsgGetAthleticRankingInfoData();
            data.RankingLow = lowRank;
            data.RankingMax = PowerRank;
            data.CharacterId = mMainModel.roleId;
            sendSocket(SocketCommands.GET_ATHLETICRANKINGINFO_DATA, data);
        }
        /// <summary>
        /// A successful reply is handed unchanged to RefreshPaihangbangCommand; sorting is left to
        /// the receiver.
        /// </summary>
        private void _MsgGetAthleticRankingInfoResult(SocketCommandCell cell)
        {
            MsgGetAthleticRankingInfoResult res = cell.getData<MsgGetAthleticRankingInfoResult>();
            if (res.Result == "TRUE")
            {
            sendCommand<RefreshPaihangbangCommand>(res);
            }
            else
            {
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText(res.ResultMsg) + "[-]");
            }
            
        }

        /// <summary>
        /// Comparison for List.Sort that orders entries by ascending AthleticRanking, so rank 1
        /// comes first; equal ranks compare as 0 and may end up in either order.
        /// </summary>
        public int _sortOnRank(StrucRoleAthleticRankingInfo it1, StrucRoleAthleticRankingInfo it2)
         {
             if (it1.AthleticRanking > it2.AthleticRanking)
             {
                 return 1;
             }
             else if (it1.AthleticRanking < it2.AthleticRanking)
             {
                 return -1;
             }
     
             return 0;
         }

         /// <summary>
         /// Wraps a received item as a bag item marked as another role's gear, with its equipment
         /// template looked up by ItemTempletId.
         /// </summary>
         public BagItemVO _createBagItem(SturctItemInfo it)
         {
             BagItemVO newData = new BagItemVO();
             newData.info = it;
             newData.dataType = BagItemVO.EquipDataType.OTHER_ROLE;
             newData.position = it.Position;
             newData.cdata = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(it.ItemTempletId);
     
             // Blessing level is the sum of all wish values: [3, 2, 5] gives 10, and an empty list
             // gives 0.
             int blessLv = 0;
             foreach(int i in it.ItemWishValues)
             {
                 blessLv += i;
             }
             newData.BlessValue = blessLv;
                     
             return newData;
         }

         /// <summary>
         /// Finds the first award row of arenaType 999 whose range contains mrank and joins its
         /// positive rewards into one line, in the order money, gold, arena points, item.
         /// </summary>
         public string showMyRankAward(int mrank)
         {
            CArenaAwardDBModel db = mvcCharge.fetchModel<CArenaAwardDBModel>();
            var des = db.getCollection();
            CArenaAwardVO myAward = null;
            // Starts as null; string concatenation treats null as empty, so the first part carries
            // no leading space, and when no row matches or no reward is positive the method
            // returns null.
            string sbStr = null;
            foreach (KeyValuePair<int,ObjectVO> kv in des)
            {
                CArenaAwardVO awardones = kv.Value as CArenaAwardVO;
                if (awardones.arenaType == 999 && mrank >= awardones.rankingLow && mrank <= awardones.rankingMax)
                {
                    myAward = awardones;
                    break;
                }
            }
            if (myAward != null)
            {
            if (myAward.money > 0)
             {
                 sbStr += WLanguage.getText("银币:{0}", myAward.money);
             }
             if (myAward.gold > 0)
             {
                 sbStr += " " + WLanguage.getText("元宝:{0}", myAward.gold);
             }
             if (myAward.athleticPoint > 0)
             {
                 sbStr += " " + WLanguage.getText("竞技点:{0}", myAward.athleticPoint);
             }
             
             // Item text is added only when the count is positive and the equipment template is
             // found; it shows the item's name and count.
             if (myAward.itemCounts > 0)
             {
                 CEquipmentVO cequip = mvcCharge.fetchModel<CEquipmentDBModel>().getCEquipmentVO(myAward.itemTempletId);
                 if (cequip != null)
                 {
                    sbStr += " " + cequip.name + "：" + myAward.itemCounts;
                 }
             }
            }
             return sbStr;
         }
         /// <summary>
         /// Looks up the arenaType 1 row containing mrank and describes the reward for the rank
         /// just above that row, via showMyRankAward(rankingLow - 1): rank 15 in a row covering 11
         /// to 20 shows the reward for reaching 10.
         /// </summary>
         public string showLastMyRankAward(int mrank)
         {
            CArenaAwardDBModel db = mvcCharge.fetchModel<CArenaAwardDBModel>();
            var des = db.getCollection();
            CArenaAwardVO myAward = null;
            
             foreach (KeyValuePair<int, ObjectVO> kv in des)
             {
                 CArenaAwardVO awardones = kv.Value as CArenaAwardVO;
                 if (awardones.arenaType == 1 && mrank >= awardones.rankingLow && mrank <= awardones.rankingMax)
                 {
                     myAward = awardones;
                     // A rank of 1 or lower gets a fixed text instead.
                     if (mrank > 1)
                     {
                         string charDes = "达到前{0}名奖励:{1}";
                         return WLanguage.getText(charDes, (awardones.rankingLow - 1), showMyRankAward(awardones.rankingLow-1));
                     }
                     else
                     {
                        return WLanguage.getText("已无更高奖励");
                     }
                 }

             }
             // Null when no arenaType 1 row covers the rank.
             return null;
         }

         /// <summary>
         /// Goes through the AthleticPoint property so the MainModel value and its binding change
         /// together; a failed sync is ignored.
         /// </summary>
         private void _onRoleArenaPoint(SocketReceivedCommandCell cell)
         {
            MsgSyncAthleticPointResult res = cell.getData<MsgSyncAthleticPointResult>();
            if (res.Result == "TRUE") 
            {
               AthleticPoint = res.AthleticPoint;
            }
         }


         /// <summary>
         /// Asks for detailed data on the character with the given id; the reply comes back to
         /// _onOtherUserInfo through the handler bound in _initModel.
         /// </summary>
         public void requestAthleticInfo(int id)
         {
            MsgGetCharacterDetailedData data = new MsgGetCharacterDetailedData();
            data.CharacterId = mMainModel.roleId;
            data.QueryId = id;
            sendSocket(3703, data);
         }
    }
}
