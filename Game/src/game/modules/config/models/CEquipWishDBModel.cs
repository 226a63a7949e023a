/*
 * Has the base build this table's records as CEquipWishVO whatever T is passed; the getter returns
 * null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CEquipWishDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CEquipWishVO>(objData);
        }

        public CEquipWishVO getCEquipWishVO(int id)
        {
            return getById(id) as CEquipWishVO;
        }
    }
}
