/*
 * Has the base build records as CHelpVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CHelpDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CHelpVO>(objData);
        }

        public CHelpVO getCHelpVO(int id)
        {
            return getById(id) as CHelpVO;
        }
    }
}
