/*
 * Holds one CDKEY row: the key text plus two integer columns. cdKey is returned without parsing,
 * while useFlg and keyType go through int.Parse, so a row with a non-numeric flag throws only when
 * useFlg is read.
 */
using UnityEngine;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// CDKEY兑换
    /// </summary>
    [System.Serializable]
    public class CCDKeyVO : ObjectVO
    {
        public CCDKeyVO() : base()
        {
        }
        /// <summary>
        /// CDKEY
        /// </summary>
        public string cdKey
        {
            get
            {
                return m_objData["cdKey"].ToString();
            }
        }
        /// <summary>
        /// 使用标识
        /// </summary>
        public int useFlg
        {
            get
            {
                return int.Parse(m_objData["useFlg"].ToString());
            }
        }
        /// <summary>
        /// keyType
        /// </summary>
        public int keyType
        {
            get
            {
                // keyType is a plain int; nothing in this class resolves it to a CCDKeyTypeVO.
                return int.Parse(m_objData["keyType"].ToString());
            }
        }
    }
}
