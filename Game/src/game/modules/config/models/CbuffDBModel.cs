/*
 * Typed wrapper over DBModel for the "Cbuff" config table, which ConfigModel finds by name. Rows
 * always become CbuffVO, and the getter's `as` cast returns null otherwise.
 */
using System;

namespace game.modules.config.models {
    [Serializable]
    public class CbuffDBModel : DBModel {
        public CbuffDBModel() : base() {
        }

        protected override void _objToVO<T>(object objData) {
            base._objToVO<game.modules.config.models.dbvo.CbuffVO>(objData);
        }
        public  game.modules.config.models.dbvo.CbuffVO getCbuffVO(int id) 
        { 
            return getById(id) as game.modules.config.models.dbvo.CbuffVO;
        }
    }
}
