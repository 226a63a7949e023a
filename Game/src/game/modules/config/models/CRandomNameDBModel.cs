/*
 * Has the base build this table's records as CRandomNameVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CRandomNameDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CRandomNameVO>(objData);
        }

        public CRandomNameVO getCRandomNameVO(int id)
        {
            return getById(id) as CRandomNameVO;
        }
    }
}
