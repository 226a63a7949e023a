/*
 * Has the base build records as CUserCyVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CUserCyDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CUserCyVO>(objData);
        }

        public CUserCyVO getCUserCyVO(int id)
        {
            return getById(id) as CUserCyVO;
        }
    }
}
