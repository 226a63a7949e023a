/*
 * Has the base build this table's records as CMoZunConfigVO whatever T is passed; the getter
 * returns null unless getById yields one.
 */
using game.modules.config.models.dbvo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class CMoZunConfigDBModel : DBModel
    {
        protected override void _objToVO<T>(object objData)
        {
            base._objToVO<CMoZunConfigVO>(objData);
        }

        public CMoZunConfigVO getCMoZunConfigVO(int id)
        {
            return getById(id) as CMoZunConfigVO;
        }
    }
}
