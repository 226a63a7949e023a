/*
 * Runs the main city screen: a city that rotates when dragged, with layers that follow it at
 * slower rates, plus a level-up animation, mail-award and task markers, and the click router that
 * opens windows. Start prepares the level-up clip, immediately or once it has been created, sends
 * MainViewCreatedCommand, listens for presses and binds to two mail properties. show resets the
 * rotation and applies the configured theme. A press adds a per-frame drag callback to EnterFrame
 * and a release removes it; dispose also removes it and unbinds the mail handlers. Clicks are
 * matched on the target's object name, and gated entries go through _tryOpenWindow, which shows
 * the required level instead of opening when MainModel reports the function as locked.
 */
using System.Collections.Generic;
using game.modules.config.models;
using game.modules.guide.model;
using game.modules.mail.model;
using game.modules.mainModule.commands;
using game.modules.mainModule.consts;
using game.modules.mainModule.model;
using game.modules.mainModule.views.comp;
using game.service.data;
using UnityEngine;
using teltabex.assistants.manager;
using teltabex.assistants.ui;
using teltabex.assistants.ui.layers;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.mainModule.views {
    public class MainView : WExclusionaryWindow {

        // ------------ 升级 -------------
        public WMovieClip mcLevelUp;
        /// <summary>
        /// The level-up panel is moved to TipLayer and shown together with mcLevelUp.
        /// </summary>
        public DisplayObject levelupPanel;

        // ------------ 按住拖动 -------------
        public DisplayObject cityBg;
        /// <summary>
        /// The clouds and background follow the city's rotation at half and a quarter of its angle.
        /// </summary>
        public DisplayObject cityClouds;
        public DisplayObject city;
        /// <summary>
        /// This holds the pointer x from the previous drag frame, so each frame applies only the
        /// movement since then.
        /// </summary>
        private float m_dMouseX = 0f;
        public GameObject stage;

        private MainModel mMainModel;
        private MailModel mMailModel;

        public WMovieClip mTipMail = null;
        public WMovieClip TaskEffect = null;
        public bool isInteractive = false;


        static Dictionary<string, int> fv;


        protected override void Start() {
            base.Start();
            // The clip may not have finished creating yet, so setup either runs now or is deferred
            // to the created listener.
            if (mcLevelUp.created) {
                _initLevelupClip(null);
            } else {
                mcLevelUp.addCreatedListener(_initLevelupClip, null);
            }
            sendCommand<MainViewCreatedCommand>(null);
            addPressListener(gameObject, _onPress);
            // _tryOpenWindow reads mMainModel, so gated buttons depend on Start having run first.
            mMainModel = mvcCharge.fetchModel<MainModel>();
			
			mMailModel = mvcCharge.fetchModel<MailModel>();
			// Both properties use the same handler, which treats newMailFlag as enough on its own
			// and otherwise scans the mail list it is given.
			mMailModel.addDataBinding(_CheckOrHaveAwardMail, "mMailList");
			mMailModel.addDataBinding(_CheckOrHaveAwardMail, "newMailFlag");
        }
		
		private void _CheckOrHaveAwardMail (object param)
		{
			bool dbHaveMailAward = mMailModel.newMailFlag;
			
			if (!dbHaveMailAward)
			{
				// If the payload is not a List<StructMail>, as gives null, no scan happens and the
				// tip stays hidden.
				List<StructMail> dMailList = param as List<StructMail>;
				if (dMailList != null)
				{
					foreach(StructMail dMail in dMailList)
					{
						StructMailContain dMailContain = dMail.MailContain;
						
						// A mail counts as an award when it has positive coin, gold or athletic
						// points, or any items. MailItems is dereferenced without a null check.
						// The first match ends the scan.
						if(dMailContain!=null &&  (dMailContain.Coin>0 || dMailContain.Gold>0 || dMailContain.AthleticPoint>0 || dMailContain.MailItems.Count>0) )
						{
							dbHaveMailAward = true;
							break;
						}
					}
				}
			}
			if(dbHaveMailAward)
			{
				ShowTipMailEffect(true);
			}else{
				ShowTipMailEffect(false);
			}
		}
		
		private void ShowTipMailEffect (bool orShow)
		{
			if(orShow){
				mTipMail.visible = true;
				mTipMail.playClip(0);
			}else{
				mTipMail.stop();
				mTipMail.visible = false;
			}
		}
        
		public void showTaskFinishedEffect(bool isShow)
		{
			// Returning early when the state already matches avoids restarting or stopping the
			// clip again.
			if(TaskEffect.visible==isShow)return;
			
			TaskEffect.visible = isShow;
			if(isShow){
				TaskEffect.playClip(0);
			}else{
				TaskEffect.stop();
			}
		}

        /// <summary>
        /// This public entry lets press events from outside this object drive the same drag logic.
        /// </summary>
        public void onMousePress(GameObject go, bool state) {
            _onPress(go, state);
        }

        private void _onPress(GameObject go, bool state) {
            if (state) {
                _startDrag();
            } else {
                _endDrag();
            }
        }

        private void _startDrag() {
            m_dMouseX = _getMouseX();
            // _doDrag now runs every frame until _endDrag removes it.
            EnterFrame.Instance.add (_doDrag, null);
        }

        private float _getMouseX() {
            return Input.mousePosition.x;
        }

        private void _endDrag() {
            EnterFrame.Instance.remove(_doDrag);
        }

        private void _doDrag(object objParam) {
            const float fRate = 0.1f;
            float fNewTouchX = _getMouseX();
            // Moving the pointer right lowers the rotation at 0.1 per pixel. For example, 100 px
            // to the right subtracts 10.
            float newPos = fRate * (fNewTouchX - m_dMouseX);
            float result = city.rotation - newPos;
            // Results above 180 are raised to at least 310, and all others are capped at 50. For
            // example, rotation 40 with the pointer moving 150 px left gives 55, which is clamped
            // to 50, while a result of 200 becomes 310.
            if(result > 180f) {
                result = Mathf.Max(310, result);
            } else {
                result = Mathf.Min(50, result);
            }
            city.rotation = result;
            // At 310 or more, the angle is scaled by its distance from 360, so the layers turn the
            // same way as the city. For example, 330 gives clouds 345 and background 352.5, and 40
            // gives clouds 20 and background 10.
            if(result>=310)
            {
                cityClouds.rotation = 360 - (360 - result) / 2f ;
                cityBg.rotation = 360 - (360 - result) / 4f;
            }else{
                cityClouds.rotation = result / 2f;
                cityBg.rotation = result / 4f;
            }
            m_dMouseX = fNewTouchX;
        }
		
		public override void dispose ()
		{
			// Stopping the drag here keeps EnterFrame from calling _doDrag on a disposed view.
			_endDrag();
			mMailModel.removeDataBinding(_CheckOrHaveAwardMail, "mMailList");
			mMailModel.removeDataBinding(_CheckOrHaveAwardMail, "newMailFlag");
			base.dispose ();
		}

        // -----------------  升级 --------------------
        private void _initLevelupClip(WMovieClip mc, object objParams = null) {
            // Both parts start hidden, and a frame action on the last frame of clip "mc1" calls
            // _onLevelupEnd so that the animation hides itself once it finishes.
            mcLevelUp.visible = false;
            levelupPanel.visible = false;
            WClip levelClip = mcLevelUp.getClip("mc1");
            levelClip.addFrameAction(levelClip.totalFrames, _onLevelupEnd, null, false);
            TipLayer.Instance.add(levelupPanel);
        }

        public override void show(object param = null) {
            base.show(param);
            // Every show starts with the city and its layers back at rotation 0.
            resetCityPos ();
            // Theme 1 takes the auto-state refresh path; any other theme value is passed to
            // MainCityPart.checkState.
            int theme = mvcCharge.fetchModel<ConfigModel>().getMainTheme();
            if (theme == 1){
                MainCityPart.refreshIfAutoState();    
            }else{
                MainCityPart.checkState(theme);
            }
        }

        public void resetCityPos() {
            city.rotation = 0;
            cityBg.rotation = 0;
            cityClouds.rotation = 0;
        }

        public void playLevelUp() {
            mcLevelUp.visible = true;
            levelupPanel.visible = true;
            // The panel is added to TipLayer again on every level-up before the clip plays.
            TipLayer.Instance.add(levelupPanel);
            mcLevelUp.playClip("mc1");
        }

        private void _onLevelupEnd(object objParam) {
            mcLevelUp.visible = false;
            levelupPanel.visible = false;
            // The guide check runs only after the level-up animation has finished and been hidden.
            mvcCharge.fetchModel<GuideModel>().tryTriggerGuide();
        }
        

        // 按钮触发器
        public override void onTargetClick(DisplayObject objTarget) {
            // The target is cast to UnityEngine.Object to read its GameObject name. Names that
            // match no case do nothing, and bnAddYuanBao and bnChong share a case.
            base.onTargetClick(objTarget);
            switch (((UnityEngine.Object) objTarget).name) {
                case "bnPets":
                    _tryOpenWindow(13, "GhostWindow");
                    break;
                case "bnBag":
                    sendCommand<OpenWindowCommand>(new WindowVO("BagUI", null));
                    break;
                case "bnRole":
                    sendCommand<OpenWindowCommand>(new WindowVO("RoleWindow", null));
                    break;
                case "bnFight":
                    sendCommand<OpenWindowCommand>(new WindowVO("BattleWindow", null));
                    break;
                case "bnHome":
                    sendCommand<OpenWindowCommand>(new WindowVO("MainView", null));
                    break;
                case "bnChat":
                    sendCommand<OpenWindowCommand>(new WindowVO("ChatWindow", null));
                    break;
                case "bnSmelt":
                    WindowVO window = new WindowVO("EquipCastWindow", null);
                    sendCommand<OpenWindowCommand>(window);
                    break;
                case "bnOperation":
                    _tryOpenWindow(22, "HeroTowerWindow");
                    break;
                case "bnSkills":
                    _tryOpenWindow(24, "GhostAltarWindow");
                    break;
                case "bnShop":
                    // StoreWindow is the only gated window here that receives a parameter, 1.
                    _tryOpenWindow(10, "StoreWindow", 1);
                    break;
                case "bnArena":
                    _tryOpenWindow(14, "PalaistraWindow");
                    break;
                    case "bnMail":
                        sendCommand<OpenWindowCommand>(new WindowVO("MailWindow", null));
                    break;
                case "bnGodMonster":
                    _tryOpenWindow(15, "GodMonsterWindow");
                    break;
                case "bnSociaty":
                    _tryOpenWindow(16, "SociatyWindow");
                    break;
                case "bnTask":
                    sendCommand<OpenWindowCommand>(new WindowVO("TaskWindow", null));
                    break;
                case "bnAddCoins":
                    _buyCoins();
                    break;
                case "bnDigMine":
                    _tryOpenWindow(25, "DigMineWindow");
                    break;
                case "bnSetting":
                    sendCommand<OpenWindowCommand>(new WindowVO("SysSettingWindow", null));
                    break;
                    case "bnPromotion" :
                        sendCommand<OpenWindowCommand>(new WindowVO("PromotionMainWindow", null));
                        break;
                    case "bnActivity" :
                        sendCommand<OpenWindowCommand>(new WindowVO("PromotionActsEntryWindow", null));
                        break;
                    case "bnFlashGhost" :
                        sendCommand<OpenWindowCommand>(new WindowVO("PromotionFlashPetWindow", null));
                        break;
                case "bnAddvip":
                        sendCommand<OpenWindowCommand>(new WindowVO("VIPInfoWindow", null));
                        break;
                case "bnAddYuanBao":
                    case "bnChong":
                        sendCommand<OpenWindowCommand>(new WindowVO("TopUpWindow", null));
                    break;
                case "bnDragonCity":
                    _tryOpenWindow(23, "DragonCityWindow");
                    break;
                case "bnWorldBoss":
                    _tryOpenWindow(17, "WorldBossMapWindow");
                    break;
                case "bnFirstCharge":
                        sendCommand<OpenWindowCommand>(new WindowVO("PromotionFirstChargeWindow", null));
                        break;
                case "bnComment":
                    _tryOpenWindow(34, "CommentWindow");
                    break;
                case "bnMozun":
                    _entryMozun();
                    break;
                    case "bnLotteryDraw":
                        sendCommand<OpenWindowCommand>(new WindowVO("LotteryDrawWindow", null));
                        break;
                case "bnBlackMarket":
                    sendCommand<OpenWindowCommand>(new WindowVO("BlackMarketWindow", null));
                    break;
            }
        }

        private void _entryMozun() {
            _tryOpenWindow(FunctionType.MOZUN, "MozunWindow");
        }

        private bool _tryOpenWindow(int nFun, string winName, object objParam = null) {
            // A positive result is the level still required. For example, 30 shows a red popup
            // naming level 30 and opens nothing. Zero or below opens the window and returns true.
            int nOpenLevel = mMainModel.checkFunctionIsOpen(nFun);
            if (nOpenLevel > 0) {
                // The localized text is wrapped in a colour tag that renders it red.
                PopUpTextManager.getInstance().add("[FF2F2F]" + WLanguage.getText("开放等级：{0}级", nOpenLevel) + "[-]");
                return false;
            } else {
                sendCommand<OpenWindowCommand>(new WindowVO(winName, objParam));
                return true;
            }
        }

        private void _buyCoins() {
            sendCommand<OpenWindowCommand>(new WindowVO("YaoQianShuWindow", null));
        }
    }
}
