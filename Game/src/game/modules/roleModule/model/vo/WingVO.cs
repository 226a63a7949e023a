/*
 * Pairs a wing skin config record with flags for whether it is locked and whether it is equipped.
 */
using game.modules.config.models.dbvo;
using game.modules.bag.model.vo;
using game.service.data;

namespace game.modules.roleModule.model.vo
{
    public class WingVO
    {
        public CWingSkinVO CVo;
        public bool locked = false;

        public bool hasEquip = false;
    }
}
