/*
 * Typed wrapper over DBModel for the config table keyed "CWingTemplete". ConfigModel finds it by
 * reflection from that key. _objToVO always builds CWingTempleteVO rows, and getCWingTempleteVO
 * returns null for any entry of another type.
 */
using System;

namespace game.modules.config.models {
    [Serializable]
    public class CWingTempleteDBModel : DBModel {
        public CWingTempleteDBModel() : base() {
        }

        protected override void _objToVO<T>(object objData) {
            base._objToVO<game.modules.config.models.dbvo.CWingTempleteVO>(objData);
        }
        public  game.modules.config.models.dbvo.CWingTempleteVO getCWingTempleteVO(int id) 
        { 
            return getById(id) as game.modules.config.models.dbvo.CWingTempleteVO;
        }
    }
}
