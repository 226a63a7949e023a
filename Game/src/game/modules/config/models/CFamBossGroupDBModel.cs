/*
 * Has the base build this table's records as CFamBossGroupVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CFamBossGroupDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CFamBossGroupVO>(objData);
        }

        public CFamBossGroupVO getCFamBossGroupVO(int id)
        {
            return getById(id) as CFamBossGroupVO;
        }
    }
}
