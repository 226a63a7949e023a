/*
 * Exposes one equipment template row: text fields for name, description, icon, avatar resources
 * and a script, and integer fields for type, bag page, requirements, use settings, base stats with
 * their upper bounds, strengthening parameters and quality. Every property looks up its column in
 * m_objData by exact key on each read; text columns come back through ToString and numeric ones
 * through int.Parse. Nothing is cached, so a malformed cell surfaces only when that property is
 * read.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 装备
    /// </summary>
    [System.Serializable]
    public class CEquipmentVO : ObjectVO
    {
        public CEquipmentVO() : base()
        {
        }
        /// <summary>
        /// 装备编号
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string description
        {
            get
            {
                // description is returned as stored text, with no formatting or placeholder
                // expansion applied here.
                return m_objData["description"].ToString();
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            get
            {
                return m_objData["name"].ToString();
            }
        }
        /// <summary>
        /// icon
        /// </summary>
        public string icon
        {
            get
            {
                return m_objData["icon"].ToString();
            }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int type
        {
            get
            {
                // type, itemPage and bodyType are three separate integer columns; none is derived
                // from another in this class.
                return int.Parse(m_objData["type"].ToString());
            }
        }
        /// <summary>
        /// 背包标签页
        /// </summary>
        public int itemPage
        {
            get
            {
                return int.Parse(m_objData["itemPage"].ToString());
            }
        }
        /// <summary>
        /// 等级需求
        /// </summary>
        public int levelRequire
        {
            get
            {
                // levelRequire is only returned; comparing it with a character's level happens
                // outside this class.
                return int.Parse(m_objData["levelRequire"].ToString());
            }
        }
        /// <summary>
        /// 可叠加数量
        /// </summary>
        public int maxstack
        {
            get
            {
                // maxstack is returned as stored; a value of 1 or 0 gets no special handling here.
                return int.Parse(m_objData["maxstack"].ToString());
            }
        }
        /// <summary>
        /// 使用类型(是手动还是自动生效)(0=自动直接使用,1=手动直接使用,2=手动后台使用)
        /// </summary>
        public int useType
        {
            get
            {
                return int.Parse(m_objData["useType"].ToString());
            }
        }
        /// <summary>
        /// 职业需求
        /// </summary>
        public int professionRequire
        {
            get
            {
                // professionRequire is an int code; this class does not map it to a profession.
                return int.Parse(m_objData["professionRequire"].ToString());
            }
        }
        /// <summary>
        /// 使用效果类型编号
        /// </summary>
        public int useEffectType
        {
            get
            {
                // useEffectType and useEffectValue are two separate columns; the value is not
                // checked against the type here.
                return int.Parse(m_objData["useEffectType"].ToString());
            }
        }
        /// <summary>
        /// 使用效果参数
        /// </summary>
        public int useEffectValue
        {
            get
            {
                return int.Parse(m_objData["useEffectValue"].ToString());
            }
        }
        /// <summary>
        /// 基础品质
        /// </summary>
        public int baseQuality
        {
            get
            {
                return int.Parse(m_objData["baseQuality"].ToString());
            }
        }
        /// <summary>
        /// 基础物理攻击
        /// </summary>
        public int basePhysicalAttack
        {
            get
            {
                // Each base stat has a paired Max column read independently, so basePhysicalAttack
                // of 40 and basePhysicalAttackMax of 60 come back as 40 and 60 with no check on
                // their order.
                return int.Parse(m_objData["basePhysicalAttack"].ToString());
            }
        }
        /// <summary>
        /// 基础物理攻击上限
        /// </summary>
        public int basePhysicalAttackMax
        {
            get
            {
                return int.Parse(m_objData["basePhysicalAttackMax"].ToString());
            }
        }
        /// <summary>
        /// 基础魔法攻击
        /// </summary>
        public int baseMagicAttack
        {
            get
            {
                // The magic attack pair follows the same value-plus-Max pattern as physical
                // attack.
                return int.Parse(m_objData["baseMagicAttack"].ToString());
            }
        }
        /// <summary>
        /// 基础魔法攻击上限
        /// </summary>
        public int baseMagicAttackMax
        {
            get
            {
                return int.Parse(m_objData["baseMagicAttackMax"].ToString());
            }
        }
        /// <summary>
        /// 基础专属攻击
        /// </summary>
        public int baseScAttack
        {
            get
            {
                // The Sc attack pair reads "baseScAttack" and "baseScAttackMax", with the same
                // independent parsing.
                return int.Parse(m_objData["baseScAttack"].ToString());
            }
        }
        /// <summary>
        /// 基础专属攻击上限
        /// </summary>
        public int baseScAttackMax
        {
            get
            {
                return int.Parse(m_objData["baseScAttackMax"].ToString());
            }
        }
        /// <summary>
        /// 基础物理防御
        /// </summary>
        public int basePhysicalDefense
        {
            get
            {
                // The defense pairs repeat the value-plus-Max pattern for physical and magic
                // defense.
                return int.Parse(m_objData["basePhysicalDefense"].ToString());
            }
        }
        /// <summary>
        /// 基础物理防御上限
        /// </summary>
        public int basePhysicalDefenseMax
        {
            get
            {
                return int.Parse(m_objData["basePhysicalDefenseMax"].ToString());
            }
        }
        /// <summary>
        /// 基础魔法防御
        /// </summary>
        public int baseMagicDefense
        {
            get
            {
                return int.Parse(m_objData["baseMagicDefense"].ToString());
            }
        }
        /// <summary>
        /// 基础魔法防御上限
        /// </summary>
        public int baseMagicDefenseMax
        {
            get
            {
                return int.Parse(m_objData["baseMagicDefenseMax"].ToString());
            }
        }
        /// <summary>
        /// 基础血量附加值
        /// </summary>
        public int baseHpAdditional
        {
            get
            {
                // baseHpAdditional and baseMpAdditional have no Max column, so each is a single
                // integer.
                return int.Parse(m_objData["baseHpAdditional"].ToString());
            }
        }
        /// <summary>
        /// 基础魔法附加值
        /// </summary>
        public int baseMpAdditional
        {
            get
            {
                return int.Parse(m_objData["baseMpAdditional"].ToString());
            }
        }
        /// <summary>
        /// 基础技能命中
        /// </summary>
        public int baseHitAdditional
        {
            get
            {
                // baseHitAdditional, baseCritAdditional, baseBlockAdditional and
                // baseDodgeAdditional are single integers with no Max column, parsed on each read.
                return int.Parse(m_objData["baseHitAdditional"].ToString());
            }
        }
        /// <summary>
        /// 基础技能会心
        /// </summary>
        public int baseCritAdditional
        {
            get
            {
                return int.Parse(m_objData["baseCritAdditional"].ToString());
            }
        }
        /// <summary>
        /// 基础技能格挡
        /// </summary>
        public int baseBlockAdditional
        {
            get
            {
                return int.Parse(m_objData["baseBlockAdditional"].ToString());
            }
        }
        /// <summary>
        /// 基础技能闪避
        /// </summary>
        public int baseDodgeAdditional
        {
            get
            {
                return int.Parse(m_objData["baseDodgeAdditional"].ToString());
            }
        }
        /// <summary>
        /// 速度
        /// </summary>
        public int baseFightSpeed
        {
            get
            {
                // baseFightSpeed is parsed like the stats but has no paired upper bound.
                return int.Parse(m_objData["baseFightSpeed"].ToString());
            }
        }
        /// <summary>
        /// 部位
        /// </summary>
        public int bodyType
        {
            get
            {
                return int.Parse(m_objData["bodyType"].ToString());
            }
        }
        /// <summary>
        /// 兑换比例
        /// </summary>
        public int buyingRateCoin
        {
            get
            {
                // buyingRateCoin is returned as the raw integer; turning it into a price is left
                // to the caller.
                return int.Parse(m_objData["buyingRateCoin"].ToString());
            }
        }
        /// <summary>
        /// 基础技能组
        /// </summary>
        public int skill
        {
            get
            {
                // skill is a single integer id; this class does not look up the skill it names.
                return int.Parse(m_objData["skill"].ToString());
            }
        }
        /// <summary>
        /// 品质
        /// </summary>
        public int qualityId
        {
            get
            {
                // qualityId and baseQuality are separate columns; neither is derived from the
                // other here.
                return int.Parse(m_objData["qualityId"].ToString());
            }
        }
        /// <summary>
        /// 属性组Id
        /// </summary>
        public int attributeGroupId
        {
            get
            {
                // attributeGroupId is a plain int; no lookup of the group it names happens here.
                return int.Parse(m_objData["attributeGroupId"].ToString());
            }
        }
        /// <summary>
        /// 第1阶资源
        /// </summary>
        public string avatarPkg
        {
            get
            {
                // avatarPkg and avatar are returned as raw text, so no resource is loaded or
                // checked on read.
                return m_objData["avatarPkg"].ToString();
            }
        }
        /// <summary>
        /// 第2阶资源
        /// </summary>
        public string avatar
        {
            get
            {
                return m_objData["avatar"].ToString();
            }
        }
        /// <summary>
        /// 强化铜币基础
        /// </summary>
        public int strengthenMoneyBase
        {
            get
            {
                // strengthenMoneyBase, strengthenbase, strengthenbase1 and strengthenbase2 are
                // four independent columns; any formula combining them lives outside this class.
                return int.Parse(m_objData["strengthenMoneyBase"].ToString());
            }
        }
        /// <summary>
        /// 强化基础
        /// </summary>
        public int strengthenbase
        {
            get
            {
                return int.Parse(m_objData["strengthenbase"].ToString());
            }
        }
        public int strengthenbase1
        {
            get
            {
                // strengthenbase1 reads its own "strengthenbase1" key and is not derived from
                // strengthenbase.
                return int.Parse(m_objData["strengthenbase1"].ToString());
            }
        }
        public int strengthenbase2
        {
            get
            {
                // strengthenbase2 likewise reads only the "strengthenbase2" column.
                return int.Parse(m_objData["strengthenbase2"].ToString());
            }
        }
        /// <summary>
        /// 强化最大等级
        /// </summary>
        public int strengthenlevelmax
        {
            get
            {
                // strengthenlevelmax is returned as stored; this class does not cap any level
                // against it.
                return int.Parse(m_objData["strengthenlevelmax"].ToString());
            }
        }
        /// <summary>
        /// 品质系数
        /// </summary>
        public int qualityvalue
        {
            get
            {
                // qualityvalue is an integer column, so the factor is kept in whatever integer
                // scale the table uses.
                return int.Parse(m_objData["qualityvalue"].ToString());
            }
        }
        /// <summary>
        /// 效果脚本
        /// </summary>
        public string script
        {
            get
            {
                // script is returned as raw text; nothing here runs or validates it.
                return m_objData["script"].ToString();
            }
        }
    }
}
