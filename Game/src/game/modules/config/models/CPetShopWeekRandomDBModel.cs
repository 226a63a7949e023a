/*
 * Has the base build this table's records as CPetShopWeekRandomVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CPetShopWeekRandomDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CPetShopWeekRandomVO>(objData);
        }

        public CPetShopWeekRandomVO getCPetShopWeekRandomVO(int id)
        {
            return getById(id) as CPetShopWeekRandomVO;
        }
    }
}
