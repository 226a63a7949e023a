/*
 * Has the base build this table's records as CMoZunBossGroupVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMoZunBossGroupDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMoZunBossGroupVO>(objData);
        }

        public CMoZunBossGroupVO getCMoZunBossGroupVO(int id)
        {
            return getById(id) as CMoZunBossGroupVO;
        }
    }
}
