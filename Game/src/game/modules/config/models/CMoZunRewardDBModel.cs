/*
 * Has the base build this table's records as CMoZunRewardVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMoZunRewardDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMoZunRewardVO>(objData);
        }

        public CMoZunRewardVO getCMoZunRewardVO(int id)
        {
            return getById(id) as CMoZunRewardVO;
        }
    }
}
