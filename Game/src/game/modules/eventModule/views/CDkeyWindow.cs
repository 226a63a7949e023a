/*
 * Window that takes a CD key from txtContent and asks MainModel to redeem it when bnOK is clicked.
 */
using game.modules.mainModule.model;
using game.modules.promotion.commands;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.eventModule.views
{
    public class CDkeyWindow : WWindow
    {
		#region private var
		public UILabel txtContent;
		#endregion
		
		#region public var
		#endregion
		
		#region constructor function
		public CDkeyWindow()
		{
		}
		#endregion
		
		#region private function
		public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
            switch (objTarget.name)
            {
                case "bnOK":
                    _doExchange();
                    break;
            }
        }

        private void _doExchange()
        {
            string str = txtContent.text;
            // An empty key shows a popup prompt and sends nothing; any non-empty text is passed on
            // unchanged.
            if (str.Length == 0)
            {
                PopUpTextManager.getInstance().add(WLanguage.getText("请输入CDKey"));
                return;
            }
            mvcCharge.fetchModel<MainModel>().exchangeCDKey(str);
        }
		#endregion
		
		#region public function
		public override void hide() 
		{
            // Tells the promotion module this window closed, passing whatever was given to show,
            // before the base hide runs.
            sendCommand<PromotionWindowClosedCommand>(dataFromShow);
            base.hide();
		}
		#endregion
	}
}
