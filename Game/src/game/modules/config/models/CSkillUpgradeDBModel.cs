/*
 * Has the base build this table's records as CSkillUpgradeVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CSkillUpgradeDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CSkillUpgradeVO>(objData);
        }

        public CSkillUpgradeVO getCSkillUpgradeVO(int id)
        {
            return getById(id) as CSkillUpgradeVO;
        }
    }
}
