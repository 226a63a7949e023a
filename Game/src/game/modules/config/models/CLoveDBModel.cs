/*
 * Has the base build records as CLoveVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CLoveDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CLoveVO>(objData);
        }

        public CLoveVO getCLoveVO(int id)
        {
            return getById(id) as CLoveVO;
        }
    }
}
