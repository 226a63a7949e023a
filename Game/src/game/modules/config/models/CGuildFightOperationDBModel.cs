/*
 * Has the base build this table's records as CGuildFightOperationVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGuildFightOperationDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGuildFightOperationVO>(objData);
        }

        public CGuildFightOperationVO getCGuildFightOperationVO(int id)
        {
            return getById(id) as CGuildFightOperationVO;
        }
    }
}
