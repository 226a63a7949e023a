/*
 * Has the base build this table's records as CWingTeaseVO whatever T is passed; the getter returns
 * null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CWingTeaseDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CWingTeaseVO>(objData);
        }

        public CWingTeaseVO getCWingTeaseVO(int id)
        {
            return getById(id) as CWingTeaseVO;
        }
    }
}
