/*
 * Plain holder for one promotion reward: its config template, quality, count and the sub item it
 * belongs to.
 */
using game.service.data;
using game.modules.config.models.dbvo;

namespace game.modules.promotion.model.vo {
    public class PromotionRewardVO {
        //道具或者宠物模板
        public CEquipmentVO cvo;
        public int qulity;
        public PromotionSubVO data;
        public int count;

        public PromotionRewardVO() {

        }
    }
}
