using game.common.vo;

namespace game.modules.config.models.dbvo
{
    /// <summary>
    /// Pet template row; text columns are returned as stored.
    /// </summary>
    [System.Serializable]
    public class CPetTemplateVO : ObjectVO
    {
        public CPetTemplateVO() :
            base()
        {
        }
		
		/// <summary>
        /// ＩＤ
        /// </summary>
		public int id
		{
			get{return int.Parse(m_objData["id"].ToString());}
		}
		/// <summary>
        /// 名称
        /// </summary>
		public string name
		{
			get{return m_objData["name"].ToString();}
		}
		/// <summary>
        /// 职业
        /// </summary>
		public int profession
		{
			get{return int.Parse(m_objData["profession"].ToString());}
		}
		/// <summary>
        /// 品质
        /// </summary>
		public int quality
		{
			get{return int.Parse(m_objData["quality"].ToString());}
		}
		/// <summary>
        /// /分解返还魂魄值
        /// </summary>
		public int resolveGetPetSoul
		{
			get{return int.Parse(m_objData["resolveGetPetSoul"].ToString());}
		}
		/// <summary>
        /// 合成需要的幻灵碎片ID
        /// </summary>
		public int compoundNeedItem
		{
			get{return int.Parse(m_objData["compoundNeedItem"].ToString());}
		}
		/// <summary>
        /// 合成需要的幻灵碎片数目
        /// </summary>
		public int compoundNeedCounts
		{
			// Fragment count that pairs with compoundNeedItem.
			get{return int.Parse(m_objData["compoundNeedCounts"].ToString());}
		}
		/// <summary>
        /// 图标
        /// </summary>
		public string icon
		{
			get{return m_objData["icon"].ToString();}
		}
		/// <summary>
        /// 战斗中使用的图集
        /// </summary>
		public string pkg
		{
			get{return m_objData["pkg"].ToString();}
		}
		/// <summary>
        /// 幻灵背包界面使用的图集
        /// </summary>
		public string avatar
		{
			get{return m_objData["avatar"].ToString();}
		}
		/// <summary>
        /// 关卡外掉落 (0 为关卡内掉落，1-关卡外掉落)
        /// </summary>
		public string dropFromGuanQi
		{
			// Returned as a string, not an int; per the column comment, "0" means an in-stage drop
			// and "1" an out-of-stage drop, so compare it as text or parse it.
			get{return m_objData["dropFromGuanQi"].ToString();}
		}
    }
}
