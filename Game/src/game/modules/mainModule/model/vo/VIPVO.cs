/*
 * Plain data holder for a character's VIP exp, level, counters and VIP config row, filled and
 * updated by MainModel.
 */
using System; 
using game.modules.config.models.dbvo; 

namespace game.modules.mainModule.model.vo
{
    public class VIPVO
    {
        public Int32 Exp;
        public Int32 MaxExp;
        public Int32 Level;
        public Int32 FastFightTimes;
        public Int32 BuyCoinTimes;
        public CvipVO cdata;

        public VIPVO()
        {
        }
    }
} 
