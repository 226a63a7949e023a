/*
 * Has the base build records as CHelpOutVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CHelpOutDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CHelpOutVO>(objData);
        }

        public CHelpOutVO getCHelpOutVO(int id)
        {
            return getById(id) as CHelpOutVO;
        }
    }
}
