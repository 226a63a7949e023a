/*
 * Main Mozun window with two tabs, the raid view and the grab view, switched by a toggle. When
 * shown while the activity is closed, it hides both tabs, shows a lock flag and the days until
 * opening. While open, it shows tip markers that mirror the model's full-energy, full-grab-times
 * and reward flags, and bindings keep them current.
 */
using game.modules.mozun.model;
using game.modules.mozun.views.comps;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.mozun.views
{
    public class MozunWindow : WExclusionaryWindow
    {
        public MozunLaixiView laixiView;
        public MozunGrabView grabView;
        public UIToggle toggTypes;

        // 未开放时
        public DisplayObject unlockFlag;

        public UILabel txtUnopen;

        public DisplayObject tabGrab;
        public DisplayObject tabLaixi;

        public DisplayObject tipGrab;
        public DisplayObject tipLaixi;
        public DisplayObject tipRewards;

        private MozunModel _mozunModel;

        protected override void Awake()
        {
            base.Awake();
            // Fired on every toggle change, so the two views are never visible together.
            EventDelegate.Add(toggTypes.onChange, _onTypeChanged);
            _mozunModel = mvcCharge.fetchModel<MozunModel>();
            _mozunModel.addDataBinding(_onGrabTimesFull, "isGrabTimesFull");
            _mozunModel.addDataBinding(_onEnergyFull, "isEnergyFull");
            _mozunModel.addDataBinding(_onRewardsTip, "hasRewards");
        }

        private void _onTypeChanged()
        {
            // Toggle on shows the raid view and hides the grab view; toggle off does the reverse.
            if (toggTypes.value)
            {
                laixiView.visible = true;
                grabView.visible = false;
            }
            else
            {
                laixiView.visible = false;
                grabView.visible = true;
            }
        }

        public override void show(object param = null)
        {
            base.show(param);
            if (_mozunModel.isOpen)
            {
                unlockFlag.visible = false;
                tabGrab.visible = true;
                tabLaixi.visible = true;
                // The model notifies only on changes, so the current flag values are pushed into
                // the tips here once on each show.
                _onGrabTimesFull(null);
                _onRewardsTip(null);
                _onEnergyFull(null);
                txtUnopen.text = string.Empty;
                txtUnopen.gameObject.SetActive(false);
            }
            else
            {
                unlockFlag.visible = true;
                tabGrab.visible = false;
                tabLaixi.visible = false;
                txtUnopen.gameObject.SetActive(true);
                // getLeftOpenDays recomputes the open state, so the count reflects the current
                // server time.
                int leftDays = _mozunModel.getLeftOpenDays();
                txtUnopen.text = WLanguage.getText("魔尊大约在 {0} 天内到来", leftDays);
            }
        }

        private void _onGrabTimesFull(object objData)
        {
            tipGrab.visible = _mozunModel.isGrabTimesFull;
        }

        private void _onEnergyFull(object objData)
        {
            tipLaixi.visible = _mozunModel.isEnergyFull;
        }

        private void _onRewardsTip(object objData)
        {
            tipRewards.visible = _mozunModel.hasRewards;
        }

        public override void dispose()
        {
            // All three bindings added in Awake are removed here, so the model holds no callbacks
            // into a disposed window.
            _mozunModel.removeDataBinding(_onGrabTimesFull, "isGrabTimesFull");
            _mozunModel.removeDataBinding(_onEnergyFull, "isEnergyFull");
            _mozunModel.removeDataBinding(_onRewardsTip, "hasRewards");
            _mozunModel = null;
            base.dispose();
        }
    }
}
