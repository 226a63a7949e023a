/*
 * Has the base build records as CRoleVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CRoleDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CRoleVO>(objData);
        }

        public CRoleVO getCRoleVO(int id)
        {
            return getById(id) as CRoleVO;
        }
    }
}
