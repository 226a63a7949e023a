/*
 * Has the base build this table's records as CPartyLevelGroupVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CPartyLevelGroupDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CPartyLevelGroupVO>(objData);
        }

        public CPartyLevelGroupVO getCPartyLevelGroupVO(int id)
        {
            return getById(id) as CPartyLevelGroupVO;
        }
    }
}
