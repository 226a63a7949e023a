/*
 * Has the base build this table's records as CItemStrengthenVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CItemStrengthenDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CItemStrengthenVO>(objData);
        }

        public CItemStrengthenVO getCItemStrengthenVO(int id)
        {
            return getById(id) as CItemStrengthenVO;
        }
    }
}
