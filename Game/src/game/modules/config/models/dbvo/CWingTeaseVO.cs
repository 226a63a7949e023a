
/*
 * Exposes one config row from the inherited m_objData as eight read-only int properties, each
 * parsed again with int.Parse from the text of its key on every access.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CWingTeaseVO : game.common.vo.ObjectVO
    {

        public CWingTeaseVO()
        {

        }
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// The three rateN values and their rateNOdds partners are separate keys; nothing in this
        /// class ties a rate to its odds or checks the odds against any total.
        /// </summary>
        public int rate1
        {
            get
            {
                return int.Parse(m_objData["rate1"].ToString());
            }
        }
        public int rate1Odds
        {
            get
            {
                return int.Parse(m_objData["rate1Odds"].ToString());
            }
        }
        public int rate2
        {
            get
            {
                return int.Parse(m_objData["rate2"].ToString());
            }
        }
        public int rate2Odds
        {
            get
            {
                return int.Parse(m_objData["rate2Odds"].ToString());
            }
        }
        public int rate3
        {
            get
            {
                return int.Parse(m_objData["rate3"].ToString());
            }
        }
        public int rate3Odds
        {
            get
            {
                return int.Parse(m_objData["rate3Odds"].ToString());
            }
        }
        /// <summary>
        /// teaseGold is parsed like the others, so a stored number above int.MaxValue throws
        /// OverflowException when this property is read.
        /// </summary>
        public int teaseGold
        {
            get
            {
                return int.Parse(m_objData["teaseGold"].ToString());
            }
        }
    }
}
