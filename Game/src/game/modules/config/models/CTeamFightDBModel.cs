/*
 * Has the base build this table's records as CTeamFightVO whatever T is passed; the getter returns
 * null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CTeamFightDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CTeamFightVO>(objData);
        }

        public CTeamFightVO getCTeamFightVO(int id)
        {
            return getById(id) as CTeamFightVO;
        }
    }
}
