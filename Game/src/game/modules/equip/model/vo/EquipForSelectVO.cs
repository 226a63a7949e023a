/*
 * Pairs a bag item with a flag saying whether it is selected.
 */
namespace game.modules.equip.model.vo
{
    using game.modules.bag.model.vo;
    using System.Runtime.CompilerServices;

    public class EquipForSelectVO
    {
        public BagItemVO itemVO;
        public bool selected;
    }
}
