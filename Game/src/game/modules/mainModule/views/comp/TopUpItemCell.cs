/*
 * Renders one recharge option in a list and starts payment when its buy button is clicked.
 * _updateUI compares the option's id with the pay type ids recorded in MainModel's recharge info.
 * On a match it shows the repeat-purchase badge and description; otherwise it shows the
 * first-purchase badge and description. onTargetClick passes the option's cost, id, a localized
 * currency label and its buy description to PlatformModel.pay.
 */
using System.Collections.Generic;

using teltabex.display;
using teltabex.assistants.ui.comps;

using game.modules.config.models.dbvo;
using game.modules.mainModule.model;
using game.modules.platform.model;
using teltabex.mvc;

namespace game.modules.mainModule.views.comp
{
    public class TopUpItemCell : WListItem
    {
        public UILabel txtReward;
        public UILabel txtFirstDesc;
        public UILabel txtBuyDesc;
        public DisplayObject firstFlag;
        public DisplayObject buyFlag;

        protected override void _updateUI(object objParam)
        {
            base._updateUI(objParam);
            CCDPayVO vo = (CCDPayVO)objParam;
            // A null data item hides the cell and skips every other update.
            if (vo == null)
            {
                base.visible = false;
                return;
            }
            base.visible = true;

            txtReward.text = vo.gold.ToString();
            List<int> infoRecordes = this.mvcCharge.fetchModel<MainModel>().rechargeInfo.PayTypeIdRecordes;
            // This is a linear scan of the recorded ids. The first match shows the repeat-purchase
            // state and returns, so the first-purchase state below is reached only when vo.id is
            // not in the list.
            foreach (int nId in infoRecordes)
            {
                if (nId == vo.id)
                {
                    firstFlag.visible = false;
                    buyFlag.visible = true;

                    txtBuyDesc.text = vo.buyDesc;
                    return;
                }
            }
            firstFlag.visible = true;
            buyFlag.visible = false;

            txtFirstDesc.text = vo.firstDesc;
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnBuy":
                    // data is cast back to CCDPayVO, so the cell must have been given one.
                    CCDPayVO vo = (CCDPayVO)data;
                    mvcCharge.fetchModel<PlatformModel>().pay(vo.cost, vo.id, WLanguage.getText("元宝"), vo.buyDesc);
                    break;
            }
        }
    }
}
