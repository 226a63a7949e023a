/*
 * Records are built as CPetTemplateVO whatever T is passed; GhostModel reads names, quality and
 * avatars of drawn spirits through this getter.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CPetTemplateDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CPetTemplateVO>(objData);
        }

        public CPetTemplateVO getCPetTemplateVO(int id)
        {
            return getById(id) as CPetTemplateVO;
        }
    }
}
