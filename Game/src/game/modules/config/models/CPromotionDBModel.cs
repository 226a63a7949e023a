/*
 * Has the base build this table's records as CPromotionVO whatever T is passed; the getter returns
 * null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CPromotionDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CPromotionVO>(objData);
        }

        public CPromotionVO getCPromotionVO(int id)
        {
            return getById(id) as CPromotionVO;
        }
    }
}
