/*
 * Records are built as CPetExtractVO whatever T is passed; GhostModel reads row 1's free-draw
 * interval here, null when absent.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CPetExtractDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CPetExtractVO>(objData);
        }

        public CPetExtractVO getCPetExtractVO(int id)
        {
            return getById(id) as CPetExtractVO;
        }
    }
}
