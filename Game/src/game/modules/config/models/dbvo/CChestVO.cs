/*
 * Reads one chest row: the chest id, the key item id and three drop groups, each pairing an int id
 * with a text column. Ids are parsed with int.Parse on every read, while the droupNum columns are
 * returned as raw strings.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// 宝箱表
    /// </summary>
    [System.Serializable]
    public class CChestVO : ObjectVO
    {
        public CChestVO() : base()
        {
        }
        /// <summary>
        /// 宝箱编号
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// 开宝箱钥匙编号
        /// </summary>
        public int keysId
        {
            get
            {
                // keysId is parsed like the other ids; nothing here checks that it names an
                // existing item.
                return int.Parse(m_objData["keysId"].ToString());
            }
        }
        /// <summary>
        /// 掉落组1
        /// </summary>
        public int droupId1
        {
            get
            {
                return int.Parse(m_objData["droupId1"].ToString());
            }
        }
        /// <summary>
        /// 掉落几率
        /// </summary>
        public string droupNum1
        {
            get
            {
                // droupNum1 is not parsed, so its text reaches the caller in whatever format the
                // table stores and must be converted there.
                return m_objData["droupNum1"].ToString();
            }
        }
        /// <summary>
        /// 掉落组2
        /// </summary>
        public int droupId2
        {
            get
            {
                return int.Parse(m_objData["droupId2"].ToString());
            }
        }
        /// <summary>
        /// 掉落几率
        /// </summary>
        public string droupNum2
        {
            get
            {
                return m_objData["droupNum2"].ToString();
            }
        }
        /// <summary>
        /// 掉落组3
        /// </summary>
        public int droupId3
        {
            get
            {
                // Drop group 3 follows the same id-plus-text pattern as groups 1 and 2.
                return int.Parse(m_objData["droupId3"].ToString());
            }
        }
        /// <summary>
        /// 掉落几率
        /// </summary>
        public string droupNum3
        {
            get
            {
                return m_objData["droupNum3"].ToString();
            }
        }
    }
}
