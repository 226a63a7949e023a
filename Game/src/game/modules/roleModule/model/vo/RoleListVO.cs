/*
 * Holds one role's or ghost's display and battle data, and sums battle attributes across several
 * of them. compositeBattleAttr starts from a new, zeroed instance and folds each non-null entry
 * into it through addBattleAttr. addBattleAttr adds the entry's stats onto the receiver and
 * returns the receiver, so the whole fold uses one accumulator. Only the minimum attack, the
 * minimum defences, hit, dodge, crit, toughness, HP, MP, speed and luck are summed. Maxima, levels
 * and identity fields stay at their defaults.
 */
using game.modules.config.models.dbvo;
using System.Collections.Generic;
using game.modules.bag.model.vo;
using game.service.data;
namespace game.modules.roleModule.model.vo
{
    public class RoleListVO
    {
        /// <summary>
        /// Values for type. RoleEquipsView.setData treats type 2 as a ghost and any other value as
        /// a hero.
        /// </summary>
        public const int ROLE = 1;
        public const int GHOST = 2;
        public int type;

        //-------------等级----
        public int Level;

        //-----------经验值------------
        public int Exp;

        //--------------VIP等级----------
        public int VipLevel;

        //--------------战斗力----------
        public int FightPower;

        //---------------最低物理攻击力------------
        public int AttackMin;

        //-------------最高物理攻击力------------
        public int AttackMax;

        //-------------最低物理防御力------------
        public int AttackDefMin;

        //-------------最高物理防御力------------
        public int AttackDefMax;

        //-------------最低魔法攻击力------------
        public int McAttackMin;

        //-------------最高魔法攻击力------------
        public int McAttackMax;

        //-------------最低魔法防御力------------
        public int McAttackDefMin;

        //-------------最高魔法防御力------------
        public int McAttackDefMax;

        //-------------最低道术攻击力------------
        public int ScAttackMin;

        //-------------最高道术攻击力------------
        public int ScAttackMax;

        //--------------命中-------------
        public int Hit;

        //-------------敏捷---------------
        public int Dodge;

        //--------------暴击（百分比数）------------
        public int Cri;

        //------------暴击强度(百分比数)--------------
        public int Toughness;

        //--------------生命----------
        public int Hp;

        //--------------魔法----------
        public int Mp;

        //--------------角色名称-----------
        public string RoleName;

        //----------------攻击速度-------------
        public int FightSpeed;

        //----------------锤炼等级------------
        public int CyLevel;

        //----------------技能点数------------
        public int SkillPoints;

        //----------------被动技能ID-----------
        public List<int> Passivityskills;

        //---------------主动技能ID-----------
        public int Initiativeskills;

        //主动技能ID
        public int roleSkillId;

        //----------------角色ID-----------
        public int RoleId;

        //----------------暴击率-----------
        public int AtkLuck;

        //----------------战斗位置（1代表第一个，3代表第三个）-----------
        public int FightIndex;

        //----职业-----
        public int Profession;

        //----------------装备-----------
        public BagItemVO[] roleEquips;

        //----------------宠物------------
        public int petTemplateId;
        /// <summary>
        /// Pet template whose profession decides which attack stat addBattleAttr folds into
        /// AttackMin. It must be set on any instance passed to addBattleAttr, because that method
        /// reads it without a null check.
        /// </summary>
        public CPetTemplateVO cpet;

        //--------------------------------品质-------------------
        public int quality;

        //---------------性别-------------------
        public int sex;

        //翅膀id
        public int wing = 0;

        public bool isOtherUser;
        // 上阵幽灵的召唤兽信息
        public StructRoleGodBeast godBeast;

        public RoleListVO()
        {
        }

        /// <summary>
        /// Adds vo's battle stats onto this instance and returns this, so calls can chain. The
        /// attack that is added depends on vo's pet profession: 1 adds AttackMin, 2 adds
        /// ScAttackMin, 3 adds McAttackMin, and any other value adds no attack. Example: profession
        /// 3 with McAttackMin 40 raises this.AttackMin by 40, while McAttackMin here stays
        /// unchanged.
        /// </summary>
        public RoleListVO addBattleAttr(RoleListVO vo)
        {
            switch (vo.cpet.profession)
            {
                case 1:
                    this.AttackMin += vo.AttackMin;
                    break;
                case 2:
                    this.AttackMin += vo.ScAttackMin;
                    break;
                case 3:
                    this.AttackMin += vo.McAttackMin;
                    break;
            }
            // Only the minimum physical and magic defences are summed. The max fields and ScAttack
            // fields are never touched here.
            this.AttackDefMin += vo.AttackDefMin;
            this.McAttackDefMin += vo.McAttackDefMin;
            this.Hit += vo.Hit;
            this.Dodge += vo.Dodge;
            this.Cri += vo.Cri;
            this.Toughness += vo.Toughness;
            this.Hp += vo.Hp;
            this.Mp += vo.Mp;
            this.FightSpeed += vo.FightSpeed;
            this.AtkLuck += vo.AtkLuck;
            return this;
        }

        /// <summary>
        /// Returns a fresh sum of all non-null entries. A null list, an empty list or a list
        /// holding only nulls yields an all-zero instance, so callers never get null. Example: two
        /// entries with Hp 100 and 250 give Hp 350.
        /// </summary>
        public static RoleListVO compositeBattleAttr(List<RoleListVO> vos)
        {
            if (vos != null)
            {
                RoleListVO ret = new RoleListVO();
                foreach (RoleListVO vo in vos)
                {
                    // Null entries are skipped rather than dereferenced.
                    if (vo != null)
                        ret.addBattleAttr(vo);
                }
                return ret;
            }
            else
                return new RoleListVO();
        }
    }
}
