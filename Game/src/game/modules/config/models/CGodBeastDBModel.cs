/*
 * Has the base build records as CGodBeastVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGodBeastDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGodBeastVO>(objData);
        }

        public CGodBeastVO getCGodBeastVO(int id)
        {
            return getById(id) as CGodBeastVO;
        }
    }
}
