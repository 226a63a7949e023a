/*
 * Has the base build this table's records as CGuildDinnerVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGuildDinnerDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGuildDinnerVO>(objData);
        }

        public CGuildDinnerVO getCGuildDinnerVO(int id)
        {
            return getById(id) as CGuildDinnerVO;
        }
    }
}
