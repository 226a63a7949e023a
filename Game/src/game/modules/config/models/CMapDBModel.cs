/*
 * Has the base build records as CMapVO whatever T is passed; the getter gives null unless getById
 * yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMapDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMapVO>(objData);
        }

        public CMapVO getCMapVO(int id)
        {
            return getById(id) as CMapVO;
        }
    }
}
