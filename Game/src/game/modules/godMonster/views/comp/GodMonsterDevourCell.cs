/*
 * Slot cell for a chosen feed item that opens the selection flow in GodMonsterDevourWindow when
 * clicked. With item data it shows the item's icon, quality and count and hides the "jia" child.
 * With no data it shows an empty slot with "jia" visible. refreshNumber re-reads the bag count for
 * the stored item and drops the data when none are left.
 */
using game.modules.bag.model;
using game.modules.bag.model.vo;
using game.modules.godMonster.model;
using game.modules.godMonster.views;
using teltabex.assistants.ui.comps;
using teltabex.components;
using game.common.components;

namespace game.modules.godMonster.views.comp
{
    public class GodMonsterDevourCell : WListItem
    {
        UnityEngine.GameObject mjia = null;
        ItemCell mItemCell = null;

        public GodMonsterDevourCell()
            : base()
        {
        }

        protected override void Start()
        {
            base.Start();
            
            mjia = getChildObjectByName("jia");
            mItemCell = GetComponent<ItemCell>();
            addClickListener(this.gameObject, _Click);
            // Draws the empty-slot state once the child references are cached.
            _updateUI(null);
        }
        void _Click(UnityEngine.GameObject obj)
        {
            // Looks up the devour window by view name and relies on it existing; the cast result
            // is not checked for null.
            GodMonsterDevourWindow mGodMonsterDevourWindow = mvcCharge.fetchView("GodMonsterDevourWindow") as GodMonsterDevourWindow;
            mGodMonsterDevourWindow.ClickOpenSelectItemWindow();
        }

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            if (objParam != null)
            {
                BagItemVO eatItemVo = objParam as BagItemVO;
                // The count shown here is the stack size stored in the item data, not a fresh bag
                // count.
                mItemCell.setIcon(eatItemVo.cdata.icon);
                mItemCell.setQuality(eatItemVo.info.ItemQulity);
                mItemCell.setDescription("x" + eatItemVo.info.ItemStack);
                mItemCell.setStrongVisible(false);
                mjia.SetActive(false);
            }
            else
            {
                mItemCell.setStrongVisible(false);
                mItemCell.setIcon(null);
                mItemCell.setQuality(0);
                mItemCell.setDescription(string.Empty);
                mjia.SetActive(true);
            }
        }

        public void refreshNumber()
        {
            if (data == null) return;
            BagItemVO eatItemVo = data as BagItemVO;
            
            // Counts by the item's config id across the bag rather than by this one stack.
            // Example: two stacks of 3 show "x6".
            int cnt = mvcCharge.fetchModel<BagModel>().getItemCounts(eatItemVo.cdata.id);
            
            if (0 == cnt)
            {
                // With none left the cell's data is cleared; the description text is not changed
                // here.
                data = null;
            }
            else
            {
                mItemCell.setDescription("x" + cnt);
            }
        }
    }
}
