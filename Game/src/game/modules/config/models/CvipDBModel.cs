/*
 * Typed wrapper over DBModel for the "Cvip" config table, which ConfigModel finds by name. Rows
 * always become CvipVO, and the getter's `as` cast returns null otherwise.
 */
using System;

namespace game.modules.config.models {
    [Serializable]
    public class CvipDBModel : DBModel {
        public CvipDBModel() : base() {
        }

        protected override void _objToVO<T>(object objData) {
            base._objToVO<game.modules.config.models.dbvo.CvipVO>(objData);
        }
        public  game.modules.config.models.dbvo.CvipVO getCvipVO(int id) 
        { 
            return getById(id) as game.modules.config.models.dbvo.CvipVO;
        }
    }
}
