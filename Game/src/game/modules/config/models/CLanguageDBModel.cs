/*
 * Has the base build records as CLanguageVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CLanguageDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CLanguageVO>(objData);
        }

        public CLanguageVO getCLanguageVO(int id)
        {
            return getById(id) as CLanguageVO;
        }
    }
}
