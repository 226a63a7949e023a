/*
 * Promotion hub window placed on TopLayer; each show refreshes two of its tip markers from
 * TaskModel.
 */
using game.modules.task.models;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.eventModule.views
{
    public class PromotionWindow : WWindow
    {
		#region private var
		public DisplayObject tipDailySign;
		public DisplayObject tipCDKey;
		public DisplayObject tipDay7;
		#endregion
		#region public var
		#endregion
		
		#region constructor function
		public PromotionWindow()
		{
		}
        #endregion

        #region private function
        protected override void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		public override void show(System.Object param = null)
		{
			base.show(param);
            // Both tips are set from TaskModel here, when the window is shown.
            showDay7Effect(null);
            _refreshSignInTask(null);
        }

        public override void onTargetClick(DisplayObject objTarget)
        {
            base.onTargetClick(objTarget);
        }

        void _refreshSignInTask(System.Object objData)
        {
            // The daily-sign tip is visible only when the sign-in task's TaskStatus equals 1.
            tipDailySign.visible = mvcCharge.fetchModel<TaskModel>().SignInTask.TaskData.TaskStatus == 1;
        }

        void showDay7Effect(System.Object objData)
        {
            // The seven-day tip mirrors TaskModel.Day7New.
            tipDay7.visible = mvcCharge.fetchModel<TaskModel>().Day7New;
        }

		#endregion
		
		#region public function
		#endregion
	}
}
