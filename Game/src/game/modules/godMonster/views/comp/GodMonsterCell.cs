/*
 * List cell for one beast that shows its experience bar, level and attribute text, and opens
 * GodMonsterDevourWindow with the cell's data when the icon is clicked. Its "new" marker is shown
 * when the bag holds the beast's food item, or when times remain and the bag holds item 500053.
 * These are the stock checks the devour window makes before its feed requests.
 */
using game.modules.godMonster.model;
using teltabex.assistants.ui.comps;
using teltabex.commands;
using teltabex.vo;
using game.service.data;
using game.common.components;
using game.modules.bag.model;

namespace game.modules.godMonster.views.comp
{
    public class GodMonsterCell : WListItem
    {
        FilledProgressBar mjingyantiao = null;
        UILabel mLevel = null;
        UILabel mAtt = null;
        UnityEngine.GameObject mobj = null;
        public GodMonsterCell()
            : base()
        {
        }
        protected override void Awake()
        {
            base.Awake();
            mjingyantiao = getChildComponentByName<FilledProgressBar>("jingyantiao");
            mLevel = getChildComponentByName<UILabel>("level");
            mAtt = getChildComponentByName<UILabel>("Att");
            // Only the "icon" child opens the devour window, not the whole cell.
            addClickListener(getChildObjectByName("icon"), _Click); 
             
        }

        void _Click(UnityEngine.GameObject obj)
        {
            sendCommand<OpenWindowCommand>(new WindowVO("GodMonsterDevourWindow", data));
        }
        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            StructGodBeast cData = objParam as StructGodBeast;
            // A zero LevelExp leaves the bar unchanged. Example: Exp 50, LevelExp 200 gives 25.
            if (cData.LevelExp != 0)
            {
                mjingyantiao.percent = (int)((float)(100 * cData.Exp) / (float)cData.LevelExp);
            }
            mLevel.text = "LV." + cData.Level;
            GodMonsterModel mGodMonsterModel = mvcCharge.fetchModel<GodMonsterModel>();
            mAtt.text = mGodMonsterModel.GetGodMonsterAtt(cData.Attribute.Type, cData.Attribute.HaveTwoValue, cData.Attribute.MinValue, cData.Attribute.MaxValue);
            // Hidden first, so the marker only shows when one of the two checks below passes.
            getChildByName("new").visible = false;
            BagModel mBagModel = mvcCharge.fetchModel<BagModel>();
            int monsterId = mGodMonsterModel.getMonsterFood(cData.GodBeastType);
            if (mBagModel.getItemCounts(monsterId) > 0)
            {
                getChildByName("new").visible = true;
                return;
            }

            if (cData.EatItemETimes > 0 && mBagModel.getItemCounts(500053) > 0)
            {
                getChildByName("new").visible = true;
                return;
            }
        }
    }
}
