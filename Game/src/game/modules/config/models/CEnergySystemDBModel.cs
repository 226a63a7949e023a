/*
 * Has the base build this table's records as CEnergySystemVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CEnergySystemDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CEnergySystemVO>(objData);
        }

        public CEnergySystemVO getCEnergySystemVO(int id)
        {
            return getById(id) as CEnergySystemVO;
        }
    }
}
