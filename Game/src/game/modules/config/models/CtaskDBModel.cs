/*
 * Typed wrapper over DBModel for the "Ctask" config table, which ConfigModel finds by name. Rows
 * always become CtaskVO, and the getter's `as` cast returns null otherwise.
 */
using System;

namespace game.modules.config.models {
    [Serializable]
    public class CtaskDBModel : DBModel {
        public CtaskDBModel() : base() {
        }

        protected override void _objToVO<T>(object objData) {
            base._objToVO<game.modules.config.models.dbvo.CtaskVO>(objData);
        }
        public  game.modules.config.models.dbvo.CtaskVO getCtaskVO(int id) 
        { 
            return getById(id) as game.modules.config.models.dbvo.CtaskVO;
        }
    }
}
