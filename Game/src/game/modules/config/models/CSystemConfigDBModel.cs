/*
 * Has the base build this table's records as CSystemConfigVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CSystemConfigDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CSystemConfigVO>(objData);
        }

        public CSystemConfigVO getCSystemConfigVO(int id)
        {
            return getById(id) as CSystemConfigVO;
        }
    }
}
