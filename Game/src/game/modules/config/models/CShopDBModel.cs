/*
 * Has the base build records as CShopVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CShopDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CShopVO>(objData);
        }

        public CShopVO getCShopVO(int id)
        {
            return getById(id) as CShopVO;
        }
    }
}
