/*
 * Holds one condition's required amount and the latest measured value that PromotionModel's checks
 * write into current.
 */
namespace game.modules.promotion.model.vo {
    public class PromotionProgressVO {
        public int need;
        private int _current;
        public PromotionProgressVO() {
        }

        public int current {
            get { return _current; }
            set {
                _current = value;
            }
        }

    }
}
