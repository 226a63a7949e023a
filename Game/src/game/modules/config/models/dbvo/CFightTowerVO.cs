/*
 * Describes one tower floor row: monster lineup, map id, required power, rewards for a fought
 * battle and for a sweep, three dropped items, and the sweep duration. Each column is looked up in
 * m_objData by its exact key and parsed with int.Parse on every read, so a malformed cell fails
 * only when its property is touched.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 战功塔
    /// </summary>
    [System.Serializable]
    public class CFightTowerVO : ObjectVO
    {
        public CFightTowerVO() : base()
        {
        }
        /// <summary>
        /// 战功编号
        /// </summary>
        public int id
        {
            get
            {
                // id is parsed from the row's "id" column and is not checked against the key the
                // row is stored under.
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// 关卡怪物阵容
        /// </summary>
        public int monsterParty
        {
            get
            {
                // monsterParty is a plain id; no lineup is loaded here.
                return int.Parse(m_objData["monsterParty"].ToString());
            }
        }
        /// <summary>
        /// 扫荡战功
        /// </summary>
        public int dropTowerCoin
        {
            get
            {
                // Battle and sweep rewards sit in separate columns, dropMoney beside
                // fastFightMoney and dropExp beside fastFightExp, so neither is derived from the
                // other.
                return int.Parse(m_objData["dropTowerCoin"].ToString());
            }
        }
        /// <summary>
        /// 掉落铜币
        /// </summary>
        public int dropMoney
        {
            get
            {
                return int.Parse(m_objData["dropMoney"].ToString());
            }
        }
        /// <summary>
        /// 扫荡铜币
        /// </summary>
        public int fastFightMoney
        {
            get
            {
                return int.Parse(m_objData["fastFightMoney"].ToString());
            }
        }
        /// <summary>
        /// 掉落天珠
        /// </summary>
        public int dropGold
        {
            get
            {
                // dropGold has no sweep counterpart among these properties.
                return int.Parse(m_objData["dropGold"].ToString());
            }
        }
        /// <summary>
        /// 战斗奖励经验
        /// </summary>
        public int dropExp
        {
            get
            {
                return int.Parse(m_objData["dropExp"].ToString());
            }
        }
        /// <summary>
        /// 扫荡经验
        /// </summary>
        public int fastFightExp
        {
            get
            {
                return int.Parse(m_objData["fastFightExp"].ToString());
            }
        }
        /// <summary>
        /// 关卡地图编号
        /// </summary>
        public int mapId
        {
            get
            {
                // mapId is returned as a number; no map is loaded or checked on read.
                return int.Parse(m_objData["mapId"].ToString());
            }
        }
        /// <summary>
        /// 战功战力
        /// </summary>
        public int fightPower
        {
            get
            {
                // fightPower is returned as stored; comparing a team's power with it happens
                // outside this class.
                return int.Parse(m_objData["fightPower"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品1模板ID
        /// </summary>
        public int dropItemTempleteId1
        {
            get
            {
                // Drop item 1 spans dropItemTempleteId1, dropItemCount1 and dropItemQuailty1, each
                // parsed separately.
                return int.Parse(m_objData["dropItemTempleteId1"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品1数量
        /// </summary>
        public int dropItemCount1
        {
            get
            {
                return int.Parse(m_objData["dropItemCount1"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品1品质
        /// </summary>
        public int dropItemQuailty1
        {
            get
            {
                return int.Parse(m_objData["dropItemQuailty1"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品2模板ID
        /// </summary>
        public int dropItemTempleteId2
        {
            get
            {
                // Drop item 2 uses the same three columns with suffix 2, though its quality
                // property is declared after fastFightItemCount.
                return int.Parse(m_objData["dropItemTempleteId2"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品2数量
        /// </summary>
        public int dropItemCount2
        {
            get
            {
                return int.Parse(m_objData["dropItemCount2"].ToString());
            }
        }
        /// <summary>
        /// 扫荡掉落物品数量
        /// </summary>
        public int fastFightItemCount
        {
            get
            {
                // fastFightItemCount is a single count with no matching item id property; linking
                // it to an item is up to the caller.
                return int.Parse(m_objData["fastFightItemCount"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品2品质
        /// </summary>
        public int dropItemQuailty2
        {
            get
            {
                return int.Parse(m_objData["dropItemQuailty2"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品3模板ID
        /// </summary>
        public int dropItemTempleteId3
        {
            get
            {
                // Drop item 3 repeats the pattern; no fourth drop slot is read.
                return int.Parse(m_objData["dropItemTempleteId3"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品3数量
        /// </summary>
        public int dropItemCount3
        {
            get
            {
                return int.Parse(m_objData["dropItemCount3"].ToString());
            }
        }
        /// <summary>
        /// 掉落物品3品质
        /// </summary>
        public int dropItemQuailty3
        {
            get
            {
                return int.Parse(m_objData["dropItemQuailty3"].ToString());
            }
        }
        /// <summary>
        /// 扫荡耗时
        /// </summary>
        public int mopUpTime
        {
            get
            {
                // mopUpTime is an integer with no unit fixed in this class.
                return int.Parse(m_objData["mopUpTime"].ToString());
            }
        }
    }
}
