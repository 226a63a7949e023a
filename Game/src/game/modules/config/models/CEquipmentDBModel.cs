/*
 * Records are built as CEquipmentVO whatever T is passed; GhostModel reads names, quality and
 * icons of drawn items through this getter.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CEquipmentDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CEquipmentVO>(objData);
        }

        public CEquipmentVO getCEquipmentVO(int id)
        {
            return getById(id) as CEquipmentVO;
        }
    }
}
