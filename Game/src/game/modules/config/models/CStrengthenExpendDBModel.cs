/*
 * Has the base build this table's records as CStrengthenExpendVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CStrengthenExpendDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CStrengthenExpendVO>(objData);
        }

        public CStrengthenExpendVO getCStrengthenExpendVO(int id)
        {
            return getById(id) as CStrengthenExpendVO;
        }
    }
}
