/*
 * Pairs a server market listing with its equipment config entry; id reads the listing's Id.
 */
namespace game.modules.blackMarket.model.vo
{
    using game.modules.config.models.dbvo;
    using game.service.data;

    public class BlackMarketGoodsVO
    {
        public CEquipmentVO cdata;
        public StructBlackMarketGoodsInfo info;

        public int id
        {
            get
            {
                return this.info.Id;
            }
        }
    }
}
