/*
 * Has the base build records as CTaskSubVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CTaskSubDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CTaskSubVO>(objData);
        }

        public CTaskSubVO getCTaskSubVO(int id)
        {
            return getById(id) as CTaskSubVO;
        }
    }
}
