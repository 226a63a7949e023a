/*
 * Pairs an untyped payload with a tag saying whether it is bag or store data.
 */
using game.service.data;

namespace game.modules.store.model.vo
{
    public class ItemVO
    {
        public enum ItemDataType
        { 
            BAG,
            STORE,
        }
        public object data;
        public ItemDataType dataType;

    }
}
