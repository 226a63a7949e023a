/*
 * Has the base build this table's records as CGodBeastItemExpVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGodBeastItemExpDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGodBeastItemExpVO>(objData);
        }

        public CGodBeastItemExpVO getCGodBeastItemExpVO(int id)
        {
            return getById(id) as CGodBeastItemExpVO;
        }
    }
}
