/*
 * Has the base build this table's records as CGodPropertyVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGodPropertyDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGodPropertyVO>(objData);
        }

        public CGodPropertyVO getCGodPropertyVO(int id)
        {
            return getById(id) as CGodPropertyVO;
        }
    }
}
