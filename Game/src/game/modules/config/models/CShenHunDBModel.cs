/*
 * Has the base build records as CShenHunVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CShenHunDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CShenHunVO>(objData);
        }

        public CShenHunVO getCShenHunVO(int id)
        {
            return getById(id) as CShenHunVO;
        }
    }
}
