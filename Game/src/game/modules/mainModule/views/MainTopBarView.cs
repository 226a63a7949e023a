/*
 * Keeps the main top bar's player details (name, level, currencies, power, VIP level, experience
 * bar, avatar) and several entry buttons with animated markers in step with seven models. Awake
 * caches the models and hides the first-charge, flash-ghost, black-market and lottery buttons. It
 * sets the comment button from MainModel, fills every label once from current values through
 * _initInfo, and only then registers bindings. Handlers either format the value pushed to them or
 * ignore it and read the cached model again. dispose unregisters the singleton and calls
 * _removeBindings, which must remove exactly the eighteen bindings _initBindings adds.
 */
using game.common.components;
using game.common.utils;
using game.modules.bag.model;
using game.modules.blackMarket.model;
using game.modules.chat.models;
using game.modules.lotteryModel.model;
using game.modules.mainModule.model;
using game.modules.mozun.model;
using game.modules.promotion.model;
using game.modules.promotion.model.vo;
using game.modules.sociaty.model;
using game.modules.task.models;
using game.modules.task.models.vo;
using game.service.data;
using UnityEngine;
using teltabex.components;
using teltabex.display;
using teltabex.mvc;


namespace game.modules.mainModule.views {
    public class MainTopBarView : WComponent, IWSingleton {
        /// <summary>
        /// Whenever one of these clips is shown it is started with playClip(0), and whenever one is
        /// hidden it is stopped.
        /// </summary>
        public WMovieClip tipPromotion;
        public WMovieClip tipActivity;
        public WMovieClip tipFirstCharge;
        public WMovieClip tipLottery;
        public DisplayObject tipMozun;
        public UISprite roleIcon;
        public UISprite profFlag;
        public UILabel txtPower;
        public UILabel txtExp;
        public UILabel txtVip;
        public UILabel txtCoin;
        public UILabel txtYuanBao;
        public UILabel txtName;
        public UILabel txtLevel;
        public DisplayObject vipNewFlag;
        public FilledProgressBar prgExp;
        public WButton bnFirstCharge;
        public WButton bnFlashGhost;
        public WButton bnLotteryDraw;
        public WButton bnBlackMarket;
        public WButton bnComment;
        public WButton bnMozun;

        /// <summary>
        /// These models are cached in Awake so that handlers can read model state without calling
        /// fetchModel each time.
        /// </summary>
        private MainModel _mainModel;
        private TaskModel _taskModel;
        private ChatModel _chatModel;
        private PromotionModel _promotionModel;
        private MozunModel _mozunModel;
        private BlackMarketModel _blackMarketModel;
        private LotteryDrawModel _lotteryModel;


        protected override void Awake() {
            base.Awake();
            mvcCharge.registerCustomSingleton (this);
            _mainModel = mvcCharge.fetchModel<MainModel> ();
            _taskModel = mvcCharge.fetchModel<TaskModel> ();
            _chatModel = mvcCharge.fetchModel<ChatModel> ();
            _promotionModel = mvcCharge.fetchModel<PromotionModel> ();
            _mozunModel = mvcCharge.fetchModel<MozunModel> ();
            _blackMarketModel = mvcCharge.fetchModel<BlackMarketModel> ();
            _lotteryModel = mvcCharge.fetchModel<LotteryDrawModel> ();

            bnFirstCharge.visible = false;
            bnFlashGhost.visible = false;
            bnBlackMarket.visible = false;
            bnLotteryDraw.visible = false;
            // The comment button is set once here; after that, only hideFiveStar changes it.
            bnComment.visible = _mainModel.getShowComment();
            // _initInfo runs before _initBindings so that the labels hold current values before
            // any change notification arrives.
            _initInfo();
            _initBindings();
        }

        private void _initBindings() {
            //角色属性改变
            _mainModel.addDataBinding (_onLevel, "level");
            // Each currency, experience and power binding has its own handler, because the
            // handlers format different model fields.
            _mainModel.addDataBinding (_onYuanBao, "yuanBao");
            _mainModel.addDataBinding (_onCoin, "coin");
            _mainModel.addDataBinding (_onExp, "exp");
            _mainModel.addDataBinding (_onPower, "allPower");
            _mainModel.addDataBinding (_onVip, "vipInfo");
            _mainModel.addDataBinding (_onNickName, "nickName");
            // _onLotteryState is bound to three lottery properties. It ignores the payload and
            // recomputes from isOpen, lotteryItemsCounts and freeTimes, so any of the three gives
            // the same result.
            _lotteryModel.addDataBinding (_onLotteryState, "lotteryItemsCounts");

            //新手7天改变
            _taskModel.addDataBinding (refreshActivityTip, "Day7Task");
            // refreshActivityTip is bound here and to hasPromotionComplete. It recomputes the
            // promotion, activity and flash-ghost markers together from model state.
            _taskModel.addDataBinding (refreshActivityTip, "SignInTask");
            _promotionModel.addDataBinding (refreshActivityTip, "hasPromotionComplete");
            _promotionModel.addDataBinding (_onFirstCharge, "firstChargeState");
            _taskModel.addDataBinding (_onVipTip, "vipNewFlag");
            _chatModel.addDataBinding (showChatNew, "NewMessageFlag");
            _mozunModel.addDataBinding (_onMozunTip, "isEntryTip");
            _blackMarketModel.addDataBinding (_onBlackMarket, "isOpen");
            _lotteryModel.addDataBinding (_onLotteryState, "isOpen");
            _lotteryModel.addDataBinding (_onLotteryState, "freeTimes");
        }

        /// <summary>
        /// The order differs from _initBindings, but every property and handler pair added there is
        /// removed here.
        /// </summary>
        private void _removeBindings() {
            _mainModel.removeDataBinding (_onNickName, "nickName");
            _mainModel.removeDataBinding (_onLevel, "level");
            _mainModel.removeDataBinding (_onYuanBao, "yuanBao");
            _mainModel.removeDataBinding (_onCoin, "coin");
            _mainModel.removeDataBinding (_onExp, "exp");
            _mainModel.removeDataBinding (_onPower, "allPower");
            _mainModel.removeDataBinding (_onVip, "vipInfo");
            _lotteryModel.removeDataBinding (_onLotteryState, "lotteryItemsCounts");
            _mozunModel.removeDataBinding (_onMozunTip, "isEntryTip");
            //新手7天改变
            _taskModel.removeDataBinding (refreshActivityTip, "Day7Task");
            _taskModel.removeDataBinding (refreshActivityTip, "SignInTask");
            _promotionModel.removeDataBinding (refreshActivityTip, "hasPromotionComplete");
            _promotionModel.removeDataBinding (_onFirstCharge, "firstChargeState");
            _taskModel.removeDataBinding (_onVipTip, "vipNewFlag");
            _chatModel.removeDataBinding (showChatNew, "NewMessageFlag");
            _blackMarketModel.removeDataBinding (_onBlackMarket, "isOpen");
            _lotteryModel.removeDataBinding (_onLotteryState, "isOpen");
            _lotteryModel.removeDataBinding (_onLotteryState, "freeTimes");
        }

        private void _onLotteryState(object objData) {
            // tipLottery is updated only while the button is visible.
            bnLotteryDraw.visible = _lotteryModel.isOpen;
            if (bnLotteryDraw.visible) {
                // Either count is enough to show the marker. For example, with 0 items and 1 free
                // time, the marker is shown and plays.
                if (_lotteryModel.lotteryItemsCounts > 0 || _lotteryModel.freeTimes > 0) {
                    tipLottery.visible = true;
                    tipLottery.playClip (0);
                } else {
                    tipLottery.visible = false;
                    tipLottery.stop ();
                }
            }
        }

        private void _onBlackMarket(object objData) {
            bnBlackMarket.visible = _blackMarketModel.isOpen;
        }

        private void _onMozunTip(object objData) {
            // The flag is read from the model, so _initInfo can call this handler with null.
            if (_mozunModel.isEntryTip) {
                tipMozun.visible = true;
            } else {
                tipMozun.visible = false;
            }
        }

        private void _onVipTip(object objData) {
            vipNewFlag.visible = (bool)objData;
        }

        private void _onVip(object objData) {
            // Concatenating with an empty string turns the numeric level into text.
            txtVip.text = _mainModel.vipInfo.Level + "";
        }

        private void _onNickName(object objData) {
            // Concatenating with an empty string turns a null payload into an empty label rather
            // than throwing.
            txtName.text = objData + "";
        }

        private void _onPower(object objData) {
            txtPower.text = objData + "";
        }

        private void _onExp(object objData) {
            int percent = 0;
            // The guard keeps the bar at 0 when maxExp is 0 instead of dividing by it. The
            // arithmetic uses doubles so that exp * 100 cannot overflow an int and does not
            // truncate early. For example, exp 450 and maxExp 1200 give 37.5, and the cast
            // truncates that to 37.
            if (_mainModel.maxExp != 0) {
                double fCurExp = _mainModel.exp;
                double fMaxExp = _mainModel.maxExp;
                double result = fCurExp * 100 / fMaxExp;
                percent = (int) result;
            }
            prgExp.percent = percent;
            // WLanguage.getText fills the {0} placeholder of the localized text with the percent.
            txtExp.text = WLanguage.getText ("经验值： {0}%", percent);

        }

        private void _onCoin(object objData) {
            // The payload is ignored, and the pre-formatted coinShort from MainModel is shown
            // instead.
            txtCoin.text = _mainModel.coinShort;
        }

        private void _onYuanBao(object objData) {
            // The payload must be a boxed int, since unboxing to int fails for any other type,
            // including long.
            string strYuanBao = Utils.getShortNumber((int)objData);
            txtYuanBao.text = strYuanBao;
        }

        private void _onLevel(object objData) {
            // The cast uses as, so if the view registered as "MainView" is missing or is not a
            // MainView, the next line throws. Each change to level plays the level-up animation.
            MainView dMainWin = mvcCharge.fetchView("MainView") as MainView;
            dMainWin.playLevelUp();
            txtLevel.text = "LV." + _mainModel.level;
        }

        /// <summary>
        /// This is internal so that other code in the assembly can hide the comment button after it
        /// is used.
        /// </summary>
        internal void hideFiveStar () {
            bnComment.visible = false;
        }

        private void _initInfo() {
            StructCharacterBase dPlayerInfo = _mainModel.roleInfo;
            string prof;
            string iconName;
            // Profession 1 and 2 map to their own prefixes, and any other value, including 0,
            // falls to the third. For example, Profession 2 with Sex 1 gives icon "daoshi_nan" and
            // flag "prof_flag_2".
            switch (dPlayerInfo.Profession) {
            case 1:
                iconName = "zhanshi_";
                prof = "prof_flag_1";
                break;
            case 2:
                prof = "prof_flag_2";
                iconName = "daoshi_";
                break;
            default:
                prof = "prof_flag_3";
                iconName = "fashi_";
                break;
            }

            txtName.text = dPlayerInfo.NickName;
            txtLevel.text = "LV." + dPlayerInfo.Level;
            txtCoin.text = (_mainModel.coinShort) + "";
            txtYuanBao.text = Utils.getShortNumber(dPlayerInfo.YuanBao);
            txtPower.text = _mainModel.allPower + "";
            // _onExp ignores its argument, so passing null computes the bar from the model.
            _onExp(null);
            // Only Sex 1 gets the "nan" suffix; every other value gets "nv".
            if (dPlayerInfo.Sex == 1) {
                iconName += "nan";
            } else {
                iconName += "nv";
            }
            roleIcon.spriteName = iconName;
            profFlag.spriteName = prof;
            txtVip.text = _mainModel.vipInfo.Level + "";
            _onMozunTip (null);
        }

        private void _onFirstCharge(object objData) {
            // When no entry exists for these arguments, the button and its marker are hidden
            // whatever the state is.
            PromotionVO mainInfo = _promotionModel.getMainFirstItemOpenByType(14, 1);
            if(mainInfo == null) {
                bnFirstCharge.visible = false;
                tipFirstCharge.visible = false;
                tipFirstCharge.stop ();
                return;
            }
            // The payload must be a boxed int. A value outside 0–2 matches no case and leaves the
            // button and marker as they were.
            var state = (int)objData;
            switch (state) {
                case 0: //不可领取
                    bnFirstCharge.visible = true;
                    tipFirstCharge.visible = false;
                    tipFirstCharge.stop ();
                    break;
                case 1: //可以领取
                    bnFirstCharge.visible = true;
                    tipFirstCharge.visible = true;
                    tipFirstCharge.playClip (0);
                    break;
                case 2: //已经领取
                    bnFirstCharge.visible = false;
                    tipFirstCharge.visible = false;
                    tipFirstCharge.stop ();
                    break;
            }
            
        }

        private void refreshActivityTip(object objData) {
            // This reads hasPromotionComplete2 from the model rather than the payload, so the
            // three bound properties produce the same result.
            if(_promotionModel.hasPromotionComplete2) {
                tipPromotion.visible = true;
                tipPromotion.playClip (0);
            } else {
                tipPromotion.visible = false;
                tipPromotion.stop ();
            }
            var show = getActivityTip();
            tipActivity.visible = show;
            if(show) {
                tipActivity.playClip (0);
            } else {
                tipActivity.stop ();
            }
            // The flash-ghost button shows only when an entry exists for these arguments and
            // isShow accepts its mainId.
            PromotionVO mainInfo = _promotionModel.getMainFirstItemOpenByType(11, 1);
            if(mainInfo == null) {
                bnFlashGhost.visible = false;
            } else {
                bnFlashGhost.visible = (_promotionModel.isShow (mainInfo.mainId));
            }
        }


        /// <summary>
        /// This returns true on the first condition that holds, checked in order:
        /// hasPromotionComplete3, then Day7New, then a sign-in task with status 1. A missing
        /// sign-in task gives false.
        /// </summary>
        private bool getActivityTip() {
            if(_promotionModel.hasPromotionComplete3) {
                return true;
            }
            if(_taskModel.Day7New)
                return true;
            TaskInfoVO signInTask = mvcCharge.fetchModel<TaskModel>().SignInTask;
            if(signInTask == null) {
                return false;
            }
            // When signInTask is present, its TaskData is dereferenced without a null check.
            if(signInTask.TaskData.TaskStatus == 1) {
                return true;
            }
            return false;
        }

        public void showChatNew(object show) {
            // The marker is found by child path on each call; if no child matches, the property
            // access throws.
            getChildByName("bnChat/spNew").visible = (bool) show;
        }

        /// <summary>
        /// The singleton is unregistered before the bindings are removed, and then the base dispose
        /// runs.
        /// </summary>
        public override void dispose() {
            mvcCharge.removeCustomSingleton (this);
            _removeBindings ();
            _mainModel = null;
            _taskModel = null;
            base.dispose();
        }
    }
}
