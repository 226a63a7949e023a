/*
 * Has the base build this table's records as CMineLevelVO whatever T is passed; the getter returns
 * null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMineLevelDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMineLevelVO>(objData);
        }

        public CMineLevelVO getCMineLevelVO(int id)
        {
            return getById(id) as CMineLevelVO;
        }
    }
}
