/*
 * Has the base build this table's records as CMiningBombVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMiningBombDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMiningBombVO>(objData);
        }

        public CMiningBombVO getCMiningBombVO(int id)
        {
            return getById(id) as CMiningBombVO;
        }
    }
}
