/*
 * Has the base build records as CGuildVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGuildDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGuildVO>(objData);
        }

        public CGuildVO getCGuildVO(int id)
        {
            return getById(id) as CGuildVO;
        }
    }
}
