/*
 * Has the base build this table's records as CSystemExpendVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CSystemExpendDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CSystemExpendVO>(objData);
        }

        public CSystemExpendVO getCSystemExpendVO(int id)
        {
            return getById(id) as CSystemExpendVO;
        }
    }
}
