/*
 * Has the base build records as CWingSkinVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CWingSkinDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CWingSkinVO>(objData);
        }

        public CWingSkinVO getCWingSkinVO(int id)
        {
            return getById(id) as CWingSkinVO;
        }
    }
}
