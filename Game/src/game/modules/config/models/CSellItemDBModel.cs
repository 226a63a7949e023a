/*
 * Has the base build records as CSellItemVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CSellItemDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CSellItemVO>(objData);
        }

        public CSellItemVO getCSellItemVO(int id)
        {
            return getById(id) as CSellItemVO;
        }
    }
}
