/*
 * Typed wrapper over DBModel for the "CWorldEvents" config table, which ConfigModel finds by name.
 * Rows always become CWorldEventsVO, and the getter's `as` cast returns null for other types.
 */
using System;

namespace game.modules.config.models {
    [Serializable]
    public class CWorldEventsDBModel : DBModel {
        public CWorldEventsDBModel() : base() {
        }

        protected override void _objToVO<T>(object objData) {
            base._objToVO<game.modules.config.models.dbvo.CWorldEventsVO>(objData);
        }
        public  game.modules.config.models.dbvo.CWorldEventsVO getCWorldEventsVO(int id) 
        { 
            return getById(id) as game.modules.config.models.dbvo.CWorldEventsVO;
        }
    }
}
