/*
 * Has the base build records as CSkillVO whatever T is passed; the getter returns null unless
 * getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CSkillDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CSkillVO>(objData);
        }

        public CSkillVO getCSkillVO(int id)
        {
            return getById(id) as CSkillVO;
        }
    }
}
