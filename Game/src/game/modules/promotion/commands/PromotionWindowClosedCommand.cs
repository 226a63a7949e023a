/*
 * Runs when a promotion window closes and uses the entry type of the given main id to decide which
 * promotion window, if any, to open next.
 */
using game.modules.promotion.model;
using teltabex.commands;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.promotion.commands
{
    /// <summary>
    /// 优惠活动主窗口关闭
    /// </summary>
    public class PromotionWindowClosedCommand : WCommand
    {
        public PromotionWindowClosedCommand() { }

        public override void execute(object param)
        {
            PromotionModel model = mvcCharge.fetchModel<PromotionModel>();
            // param must be a boxed int main id, or the cast throws.
            int type = model.getEntryTypeByMainId((int)param);

            // Type 1 and unknown types open nothing, and base.execute runs in every case.
            switch (type)
            {
                case 1://新服活动
                    {
                        break;
                    }
                case 2://优惠活动
                    {
                        sendCommand<OpenWindowCommand>(new WindowVO("PromotionMainWindow"));
                        break;
                    }
                case 3://运营活动
                    {
                        sendCommand<OpenWindowCommand>(new WindowVO("PromotionActsEntryWindow"));
                        break;
                    }
            }
            base.execute(param);
        }
    }
}
