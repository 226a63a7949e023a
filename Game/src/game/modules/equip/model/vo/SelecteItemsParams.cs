/*
 * Holds inputs for an item selection: the candidate items, the prior selection, how many to pick
 * (default 1), and the callback that receives the result.
 */
namespace game.modules.equip.model.vo
{
    using game.modules.bag.model.vo;
    using game.modules.equip.view;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class SelecteItemsParams
    {
        public List<BagItemVO> oldSelection;
        public ItemSelectWindow.SelecteItemsCallback onSelected;
        public int needCounts = 1;
        public List<BagItemVO> dataSource;
    }
}
