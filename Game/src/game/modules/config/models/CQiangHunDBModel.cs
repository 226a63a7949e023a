/*
 * Has the base build records as CQiangHunVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CQiangHunDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CQiangHunVO>(objData);
        }

        public CQiangHunVO getCQiangHunVO(int id)
        {
            return getById(id) as CQiangHunVO;
        }
    }
}
