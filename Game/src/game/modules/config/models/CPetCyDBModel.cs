/*
 * Has the base build records as CPetCyVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CPetCyDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CPetCyVO>(objData);
        }

        public CPetCyVO getCPetCyVO(int id)
        {
            return getById(id) as CPetCyVO;
        }
    }
}
