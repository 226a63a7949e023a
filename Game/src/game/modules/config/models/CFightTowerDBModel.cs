/*
 * Has the base build this table's records as CFightTowerVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CFightTowerDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CFightTowerVO>(objData);
        }

        public CFightTowerVO getCFightTowerVO(int id)
        {
            return getById(id) as CFightTowerVO;
        }
    }
}
