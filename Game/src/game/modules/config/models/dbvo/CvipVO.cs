
/*
 * Exposes one config row from the inherited m_objData as read-only properties: eighteen ints
 * parsed again with int.Parse on each read and one description string returned as stored.
 */
namespace game.modules.config.models.dbvo
{
    [System.Serializable]
    public class CvipVO : game.common.vo.ObjectVO
    {

        public CvipVO()
        {

        }
        /// <summary>
        /// id is parsed again on every access, so sorting or keying rows by it repeats the parse
        /// each time.
        /// </summary>
        public int id
        {
            get
            {
                return int.Parse(m_objData["id"].ToString());
            }
        }
        /// <summary>
        /// vipExp is returned as stored; this class does not pick a row from an experience total.
        /// </summary>
        public int vipExp
        {
            get
            {
                return int.Parse(m_objData["vipExp"].ToString());
            }
        }
        /// <summary>
        /// fastFight through teamFight are per-row ints with no range check; zero or negative
        /// values pass through as they are, so callers must handle them.
        /// </summary>
        public int fastFight
        {
            get
            {
                return int.Parse(m_objData["fastFight"].ToString());
            }
        }
        public int buyMoney
        {
            get
            {
                return int.Parse(m_objData["buyMoney"].ToString());
            }
        }
        public int fightBoss
        {
            get
            {
                return int.Parse(m_objData["fightBoss"].ToString());
            }
        }
        public int fightArena
        {
            get
            {
                return int.Parse(m_objData["fightArena"].ToString());
            }
        }
        public int goldShopRefresh
        {
            get
            {
                return int.Parse(m_objData["goldShopRefresh"].ToString());
            }
        }
        public int resetFightPower
        {
            get
            {
                return int.Parse(m_objData["resetFightPower"].ToString());
            }
        }
        public int worldBossWish
        {
            get
            {
                return int.Parse(m_objData["worldBossWish"].ToString());
            }
        }
        public int worldBossRevive
        {
            get
            {
                return int.Parse(m_objData["worldBossRevive"].ToString());
            }
        }
        public int openDinner
        {
            get
            {
                return int.Parse(m_objData["openDinner"].ToString());
            }
        }
        public int minerCounts
        {
            get
            {
                return int.Parse(m_objData["minerCounts"].ToString());
            }
        }
        public int minerCD
        {
            get
            {
                return int.Parse(m_objData["minerCD"].ToString());
            }
        }
        /// <summary>
        /// wingEatGold and wingEatItem are separate keys; nothing here links them to the wing
        /// template rows.
        /// </summary>
        public int wingEatGold
        {
            get
            {
                return int.Parse(m_objData["wingEatGold"].ToString());
            }
        }
        public int wingEatItem
        {
            get
            {
                return int.Parse(m_objData["wingEatItem"].ToString());
            }
        }
        /// <summary>
        /// This property reads exactly the key text in its literal, so that string must match the
        /// stored key.
        /// </summary>
        public int godBeastSpeciaEat
        {
            get
            {
                return int.Parse(m_objData["godBeastSpeciaEat"].ToString());
            }
        }
        public int beastFam
        {
            get
            {
                return int.Parse(m_objData["beastFam"].ToString());
            }
        }
        public int teamFight
        {
            get
            {
                return int.Parse(m_objData["teamFight"].ToString());
            }
        }
        /// <summary>
        /// description is returned as the text of the stored value, with no language lookup
        /// applied.
        /// </summary>
        public string description
        {
            get
            {
                return m_objData["description"].ToString();
            }
        }
    }
}
