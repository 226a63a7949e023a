/*
 * Has the base build this table's records as CGuildSkillShowVO, ignoring the T passed in; the
 * getter returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CGuildSkillShowDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CGuildSkillShowVO>(objData);
        }

        public CGuildSkillShowVO getCGuildSkillShowVO(int id)
        {
            return getById(id) as CGuildSkillShowVO;
        }
    }
}
