/*
 * Has the base build records as CGuideVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGuideDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGuideVO>(objData);
        }

        public CGuideVO getCGuideVO(int id)
        {
            return getById(id) as CGuideVO;
        }
    }
}
