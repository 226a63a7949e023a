/*
 * Has the base build records as CMonsterVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMonsterDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMonsterVO>(objData);
        }

        public CMonsterVO getCMonsterVO(int id)
        {
            return getById(id) as CMonsterVO;
        }
    }
}
