/*
 * Typed wrapper over DBModel for the "Cactivity" config table, which ConfigModel finds by name.
 * Rows always become CactivityVO, and the getter's `as` cast returns null for other types.
 */
using System;

namespace game.modules.config.models {
    [Serializable]
    public class CactivityDBModel : DBModel {
        public CactivityDBModel() : base() {
        }

        protected override void _objToVO<T>(object objData) {
            base._objToVO<game.modules.config.models.dbvo.CactivityVO>(objData);
        }
        public  game.modules.config.models.dbvo.CactivityVO getCactivityVO(int id) 
        { 
            return getById(id) as game.modules.config.models.dbvo.CactivityVO;
        }
    }
}
