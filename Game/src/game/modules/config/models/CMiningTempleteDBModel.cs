/*
 * Has the base build this table's records as CMiningTempleteVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMiningTempleteDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMiningTempleteVO>(objData);
        }

        public CMiningTempleteVO getCMiningTempleteVO(int id)
        {
            return getById(id) as CMiningTempleteVO;
        }
    }
}
