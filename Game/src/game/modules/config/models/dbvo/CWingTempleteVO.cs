
/*
 * Wraps one config row from the inherited m_objData as seventeen read-only int properties. Each
 * getter looks up its key, turns the stored value into text and runs int.Parse, so a non-numeric
 * value surfaces as a FormatException at the property that reads it.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CWingTempleteVO : game.common.vo.ObjectVO
    {

        public CWingTempleteVO()
        {

        }
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        public int wingLevel
        {
            get
            {
                return int.Parse(m_objData["wingLevel"].ToString());
            }
        }
        public int wingExp
        {
            get
            {
                return int.Parse(m_objData["wingExp"].ToString());
            }
        }
        public int wingAddAttributeGroupId
        {
            get
            {
                return int.Parse(m_objData["wingAddAttributeGroupId"].ToString());
            }
        }
        /// <summary>
        /// actWingSkinId comes back as a plain int; this class performs no lookup against any other
        /// table with it.
        /// </summary>
        public int actWingSkinId
        {
            get
            {
                return int.Parse(m_objData["actWingSkinId"].ToString());
            }
        }
        public int eatItemId
        {
            get
            {
                return int.Parse(m_objData["eatItemId"].ToString());
            }
        }
        public int eatItemCount
        {
            get
            {
                return int.Parse(m_objData["eatItemCount"].ToString());
            }
        }
        public int itemExp
        {
            get
            {
                return int.Parse(m_objData["itemExp"].ToString());
            }
        }
        /// <summary>
        /// The item group and the gold group each carry three odds values as independent keys; the
        /// class neither normalises them nor checks their sum, so any weighting is up to the code
        /// that reads them.
        /// </summary>
        public int itemCriNormalOdds
        {
            get
            {
                return int.Parse(m_objData["itemCriNormalOdds"].ToString());
            }
        }
        public int itemCri5TimesOdds
        {
            get
            {
                return int.Parse(m_objData["itemCri5TimesOdds"].ToString());
            }
        }
        public int itemCri10TimesOdds
        {
            get
            {
                return int.Parse(m_objData["itemCri10TimesOdds"].ToString());
            }
        }
        /// <summary>
        /// Every read parses again, so a caller that uses one of these values repeatedly inside a
        /// loop should read it once and keep the result.
        /// </summary>
        public int expendGold
        {
            get
            {
                return int.Parse(m_objData["expendGold"].ToString());
            }
        }
        public int goldExp
        {
            get
            {
                return int.Parse(m_objData["goldExp"].ToString());
            }
        }
        public int goldCriNormalOdds
        {
            get
            {
                return int.Parse(m_objData["goldCriNormalOdds"].ToString());
            }
        }
        public int goldCri5TimesOdds
        {
            get
            {
                return int.Parse(m_objData["goldCri5TimesOdds"].ToString());
            }
        }
        public int goldCri10TimesOdds
        {
            get
            {
                return int.Parse(m_objData["goldCri10TimesOdds"].ToString());
            }
        }
        /// <summary>
        /// maxLevel is read from this row's own data, so each instance answers from its own
        /// m_objData rather than from one shared limit.
        /// </summary>
        public int maxLevel
        {
            get
            {
                return int.Parse(m_objData["maxLevel"].ToString());
            }
        }
    }
}
