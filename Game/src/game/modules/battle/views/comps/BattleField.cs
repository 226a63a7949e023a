/*
 * Draws one battle scene and animates it from the events of the shared battle controller. Units
 * are built from the controller's snapshot when the view wakes, and rebuilt from a unit list at
 * each battle start. Every unit, death clip and ghost is stored under a key built from horde and
 * position. A fight event runs as a chain: buffs and HP tips first, then a start effect plus a
 * timer to the fly phase, then 200 ms later the hit phase, where targets take damage and dead
 * units get a death clip. Timer callbacks check disposed because they can fire after dispose has
 * cleared and nulled the dictionaries.
 */
using UnityEngine;
using System.Collections.Generic;
using teltabex.display;

using System;
using game.modules.battle.views.scripts;
using teltabex.mvc;
using teltabex.assistants.ui;
using game.service.data;
using game.modules.battle.model;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using teltabex.assistant.manager;
using game.modules.battle.model.vo;
using game.common.components;
using game.common.consts;

namespace game.modules.battle.views.comps
{
	/// <summary>
	/// The controller listeners added in Awake are removed only in dispose, through
	/// _clearAllonHide.
	/// </summary>
	public class BattleField :WComponent
	{

		private MsgFightResult	m_msgFightResult;

		public UILabel		txtRounds;//回合
		public UILabel		txtMapTitle;//章节标题
		public UISprite mapTitle;//章节标题

		public WMovieClip 	m_mcDieTemplate;
		public WMovieClip 	m_mcGhostTemplate;

		/// <summary>
		/// Hidden prototypes that each displayed unit is cloned from with Instantiate: one for
		/// players and god generals, one for every other role.
		/// </summary>
		private BattleUnit 	m_playerTemplate;
		private BattleUnit 	m_aiTemplate;


		//
		public BattleWorldBossUI WorldBossUI;
		public BattleWindowMidBar midBar;//树妖背包栏
		//

		public GameObject topBar;
		public GameObject huoQiu;
		public GameObject midBarBg;
		//memebers
		private Dictionary<string,BattleUnit> 		m_dicUnits;	
		/// <summary>
		/// Holds death clips under "horde_position" and ghost clips under "horde___position". The
		/// three underscores keep a ghost from colliding with the death clip of the same unit,
		/// since the dictionary rejects a duplicate key.
		/// </summary>
		private Dictionary<string,WMovieClip> 		m_dicDieMcs;
		/// <summary>
		/// Ghost share bookkeeping. ghostTotal comes from the map, and enemyCount counts the
		/// invaders created. collectEnemyCount and collectValue track the ghosts collected so far;
		/// _hideWorldBossUI resets both.
		/// </summary>
		private int 								ghostTotal;
		private int 								enemyCount;
		private int 								collectEnemyCount;
		private int 								collectValue;

		private CSkillDBModel m_skillDB;
		private BattleControl m_batCtrlor;

		public BattleField()
		{
		}
			
		/// <summary>
		/// Order matters here. The dictionaries and the skill DB must exist before _creatUnitBySnap
		/// and the later event handlers use them, and listeners are added only after the units from
		/// the snapshot are in place.
		/// </summary>
		protected override void Awake(){
			base.Awake();
			m_batCtrlor = BattleControl.Instance;

			m_playerTemplate 			= getChildComponentByName<BattleUnit> ("unitPlayer");
			m_aiTemplate 	 			= getChildComponentByName<BattleUnit> ("unitAI");

			// The templates stay hidden; clones are made visible one by one as units are created.
			m_playerTemplate.visible 	= false;
			m_aiTemplate.visible 		= false;
		
			// A template that is still loading can't be stopped yet, so it is hidden and stopped
			// from its created callback instead.
			if(m_mcDieTemplate.created){
				m_mcDieTemplate.stop();
				m_mcDieTemplate.visible=false;
			}else{
				m_mcDieTemplate.addCreatedListener(_onDieTemplateCreated);
			}

			if(m_mcGhostTemplate.created){
				m_mcGhostTemplate.stop();
				m_mcGhostTemplate.visible=false;
			}else{
				m_mcGhostTemplate.addCreatedListener(_onGhostTemplateCreated);
			}

			m_dicUnits = new Dictionary<string,BattleUnit> ();
			m_dicDieMcs = new Dictionary<string,WMovieClip> ();

			regesterAsCustomSingleton ();

			m_skillDB = mvcCharge.fetchModel<CSkillDBModel> ();


			_creatUnitBySnap ();
			_setMapInfo ();
			_showStates ();
			//注册对应的监听事件
			m_batCtrlor.addStartBattleListener (_startBattle);
			m_batCtrlor.addStartRoundListener (_startRound);
			m_batCtrlor.addStartFightListener (_startFight);
			m_batCtrlor.addOverListener (_FightOver);
			m_batCtrlor.addCDListener(_countDown);
			_showLog ();
		}



		//显示游戏状态栏
		void _showStates(){
			// currentRoundIndex is zero-based, so index 0 shows round 1.
			txtRounds.text = WLanguage.getText("第{0}回合", m_batCtrlor.currentRoundIndex + 1);
		}

		void _onDieTemplateCreated(WMovieClip mc, object objParams = null){
			m_mcDieTemplate.visible=false;
			m_mcDieTemplate.stop();
		}

		void _onGhostTemplateCreated(WMovieClip mc, object objParams = null){
			// This handler is only registered on the ghost template, so mc is that template.
			mc.visible = false;
			mc.stop();
		}

		void _showLog()
		{
			getChildComponentByName<UILabel>("txtNextTip").text = mvcCharge.fetchModel<BattleModel>().nextMapTip;
			var blo = mvcCharge.fetchCustomSingleton<BattleLogOutput> ();
			if (blo != null) {
				blo.showLog ();
			}
		}
			
		/// <summary>
		/// Shows the win or lose banner on txtFightTip2 and scales it in. When the scale finishes,
		/// reverseTween shrinks it back and hides it a second later.
		/// </summary>
		void _FightOver(bool bWin)
		{
			_showLog ();
			if (bWin) {
				getChildComponentByName<UISprite> ("txtFightTip2").spriteName = "battle_ZhanDouShengLi";
				foreach (KeyValuePair<string,BattleUnit>unit in m_dicUnits) {
					if (unit.Value.Horde == (int)StructFightRoleInitInfo.HordeType.DEFEND_HORDE && !unit.Value.isShowDead) {
						MsgFightResult mfr = m_batCtrlor.battleInfo;
					}
				
				}
			} else {
				getChildComponentByName<UISprite> ("txtFightTip2").spriteName = "battle_ZhanDouShiBai";
			}
			getChildByName("txtFightTip2").visible = true;
			TweenScale tw = getChildComponentByName<TweenScale> ("txtFightTip2");

			tw.PlayForward ();
			EventDelegate.Add(tw.onFinished, reverseTween);
		}

		void _startBattle(List<StructFightRoleInitInfo> unitsInfo)
		{
			// The old units and death clips are disposed before the new ones are created, because
			// the new units reuse the same horde_position keys. _setMapInfo runs first so the
			// ghost counters are reset before _createUnits recounts enemyCount.
			_setMapInfo ();
			_clearUnits ();
			_clearDieMcs ();
			_createUnits (unitsInfo);
			_showLog ();
			_showStartTextTips ();
		}

		private void _showStartTextTips(){
			
			getChildComponentByName<UISprite> ("txtFightTip2").spriteName = "battle_KaiShiZhanDou";
			getChildByName("txtFightTip2").visible = true;
			TweenScale tw = getChildComponentByName<TweenScale> ("txtFightTip2");

			tw.PlayForward ();
			EventDelegate.Add(tw.onFinished, reverseTween);
			
		}

		/// <summary>
		/// UITweener.current is the tween whose onFinished is firing, here the banner's TweenScale.
		/// The banner is hidden 1000 ms later; _hideBuffs returns early if the view was disposed in
		/// the meantime.
		/// </summary>
		private void reverseTween (){
			UITweener.current.PlayReverse();
			WTimerManager.Instance.addTimeout (_hideBuffs, 1000);

		}
		private void _hideBuffs(object para = null){
			if (disposed) {
				return;
			}
			getChildByName("txtFightTip2").visible = false;
		}
		void _setMapInfo()
		{
			
			BattleModel battleModel = mvcCharge.fetchModel<BattleModel>();
			
			
			CMapVO mapVO = m_batCtrlor.mapVO;
			if (mapVO != null) {
				txtMapTitle.text = m_batCtrlor.currentMapTitle;
				UISprite btlBg = GetComponent<UISprite>();
				// The map atlas is loaded from Resources only when the pack name changes, and the
				// sprite is reassigned only when it differs, so repeated battles on the same map
				// skip both.
				if(btlBg.atlas.name != mapVO.packName){
					UIAtlas iAtlas = Resources.Load<UIAtlas>("Atlas/maps/"+mapVO.packName);
					btlBg.atlas = iAtlas;
				}
				
				if (btlBg.spriteName != mapVO.battleBg) {
					btlBg.spriteName = mapVO.battleBg;
				}

			
				// Fight type 4 gets a 914-high background, the world boss UI, and no top bar,
				// middle bar or their decorations. Every other type gets a 813-high background and
				// the bars through _hideWorldBossUI; types 6 and 3 pass their own number to
				// midBar.setFightView, and the rest pass 1.
				switch(m_batCtrlor.battleInfo.FightType)
				{
				case 4://世界BOSS战斗
		
					btlBg.height = 914;
					_showWorldBossUI();
					midBar.visible = false;

					topBar.SetActive(false);
					huoQiu.SetActive(false);
					midBarBg.SetActive(false);
					break;
				case 6:
					//树妖背包栏
					midBar.setFightView(6);
					_hideWorldBossUI(btlBg, mapVO);
					break;
				case 3:
				//VIP领主战Vip棋盘战 和 致命黑棋棋谱战
					//VIP领主战Vip棋盘战 背包栏
					midBar.setFightView(3);
					_hideWorldBossUI(btlBg, mapVO);
					break;
				default:
					midBar.setFightView(1);
					_hideWorldBossUI(btlBg, mapVO);
					break;
				}
			}
			// The event buff line shows only while the buff has rounds left; otherwise the label
			// is emptied.
			if((battleModel.eventBuffInfo != null) && (battleModel.eventBuffInfo.EventBuff.BuffRound>0)){
				string strBuff = WLanguage.getText("[FFAC00]{0}：[-]{1}（{2})场",battleModel.getEventBuffInfo().buffName,battleModel.getEventBuffInfo().buffDes,battleModel.eventBuffInfo.EventBuff.BuffRound);
				getChildComponentByName<UILabel>("txtBuff").text = WLanguage.getText(strBuff);
				
			}else{
				
				getChildComponentByName<UILabel>("txtBuff").text = string.Empty;
			}
		}

		void _showWorldBossUI(){
			WorldBossUI.visible = true;

			// The operation bar is shown only while the model does not report WorldBossQuitting.
			WorldBossUI.showOperationBar(!mvcCharge.fetchModel<BattleModel>().WorldBossQuitting);
		}


		void _hideWorldBossUI(UISprite me, CMapVO mapVO){
			me.height = 813;
			WorldBossUI.visible = false;
			midBar.visible = true;
			
			topBar.SetActive(true);
			huoQiu.SetActive(true);
			midBarBg.SetActive(true);

			// Ghost collection restarts with every map setup that is not a world boss battle.
			collectValue = 0;
			collectEnemyCount = 0;

			// Fight type 2 takes its ghost total from the map's bossGhost value, every other type
			// from ghost.
			if(m_batCtrlor.battleInfo.FightType == 2){
				ghostTotal = mapVO.bossGhost;
			}else{
				ghostTotal = mapVO.ghost;
			}
		}

		void _startRound(StructRoundInfo roundInfo){
			_playRound (roundInfo);
		}

		void _startFight(StructFightInfo fightInfo){
			_playFight (fightInfo);
			_showLog ();
		}

		void _countDown(int rest)
		{
			_showLog ();
			// While a start or result banner is on screen, the countdown only refreshes the log
			// and leaves the tip sprites alone.
			if (getChildByName ("txtFightTip2").visible == true) {
				return;
			}
			CDNumberView cdNum = getChildComponentByName<CDNumberView> ("CDNumber");
			cdNum.gameObject.SetActive(true);
			cdNum.setValue (rest);


			// The tip is chosen in priority order: tip 3 when the next map has battle type 4, then
			// tip 4 during a world boss fight, then tip 1 showing either the search-for-enemies or
			// the recovering sprite, depending on isWin.
			if ((mvcCharge.fetchModel<BattleModel> ().getNextMap () != null) && (mvcCharge.fetchModel<BattleModel> ().getNextMap ().battleType == 4)) {
				getChildByName ("txtFightTip3").visible = true;
				getChildByName ("txtFightTip1").visible = false;
			} else if (WorldBossUI.visible) {
				getChildByName ("txtFightTip4").visible = true;
				getChildByName ("txtFightTip3").visible = false;
				getChildByName ("txtFightTip1").visible = false;
			} else if (m_batCtrlor.isWin) {
				getChildComponentByName<UISprite> ("txtFightTip1").spriteName = "battle_XunZhaoDiRen";
				getChildByName("txtFightTip1").visible = true;
			} else {
				getChildComponentByName<UISprite> ("txtFightTip1").spriteName = "battle_HuiFuZhong";
				getChildByName("txtFightTip1").visible = true;
			}
			// At zero the countdown number and all three tip sprites are hidden. This runs after
			// the branch above, so any tip it just showed is hidden again.
			if (rest == 0) {
				cdNum.gameObject.SetActive(false);
				getChildByName ("txtFightTip1").visible = false;
				getChildByName ("txtFightTip3").visible = false;
				getChildByName ("txtFightTip4").visible = false;
			}
		}

		//创建可视Units
		void _createUnits(List<StructFightRoleInitInfo> units)
		{
			// stand is set again for each unit by the position switch and passed to setInfo:
			// positions 1 and 4 give 200, 2 and 5 give 100, all others give 1.
			uint stand = 0;
			enemyCount = 0;
			foreach (StructFightRoleInitInfo sfri  in units) {
				// Example: horde 1 at position 3 gives key "1_3". All lookups elsewhere in this
				// class rebuild the same format.
				string key = ((int)sfri.Horde)+"_"+sfri.Position;
				if((sfri.Type==(StructFightRoleInitInfo.RoleType)StructRoleData.RoleType.Player) || ( sfri.Type == (StructFightRoleInitInfo.RoleType)StructRoleData.RoleType.GodGeneral)){
					 BattleUnit newUnit = (BattleUnit)Instantiate (m_playerTemplate);
					 
					newUnit.type = BattleUnit.UNIT_TYPE_PLAYER;
					newUnit.visible = true;
					addChild (newUnit);
					switch(sfri.Position)
					{
					case 1:
					case 4:
						stand = 200;
						break;
					case 2:
					case 5:
						stand = 100;
						break;
					default:
						stand = 1;
						break;
					}
					newUnit.setInfo (sfri,stand);
					m_dicUnits.Add (key,newUnit);
				}else{
					 BattleUnit newUnit = null;
					// Non-player roles become defenders in fight type 4 and are not counted. In
					// every other type they become invaders and raise enemyCount, which later
					// splits the ghost total.
					switch (m_batCtrlor.battleInfo.FightType) {
						case 4:
							 newUnit = (BattleUnit)Instantiate (m_aiTemplate);
							newUnit.type = BattleUnit.UNIT_TYPE_DEFENDER;
							 break;
						default:
							 newUnit = (BattleUnit)Instantiate (m_aiTemplate);
							newUnit.type = BattleUnit.UNIT_TYPE_INVADER;
							++enemyCount;
							break;
					} 
					newUnit.visible = true;
					addChild (newUnit);
					switch(sfri.Position)
					{
					case 1:
					case 4:
						stand = 200;
						break;
					case 2:
					case 5:
						stand = 100;
						break;
					default:
						stand = 1;
						break;
					}
					newUnit.setInfo (sfri,stand);
					m_dicUnits.Add (key,newUnit);
				}
			}
		}

		void _creatUnitBySnap(){
			enemyCount = 0;
			// No snapshot means nothing to restore, and the field stays empty until a battle
			// starts.
			if (m_batCtrlor.battleSnap == null) {
				return;
			}
			// Snapshot keys are used as unit keys as they stand, so they must follow the same
			// horde_position form for later lookups to find the units.
			Dictionary<string, BattleSnapUnitVO> units = m_batCtrlor.battleSnap.dicUnits;
			if (units == null) {
				MsgBox.alert (WLanguage.getText("战场上无单位！"),WLanguage.getText("出错了"));
				return;
			}
			foreach (KeyValuePair<string, BattleSnapUnitVO> u  in units) {
				string key = u.Key;
				if((u.Value.roleType==(int)StructRoleData.RoleType.Player) || ( u.Value.roleType == (int)StructRoleData.RoleType.GodGeneral)){
					BattleUnit newUnit = (BattleUnit)Instantiate (m_playerTemplate);
					newUnit.type = BattleUnit.UNIT_TYPE_PLAYER;
					newUnit.visible = true;
					addChild (newUnit);
					newUnit.setInfo (u.Value);
					m_dicUnits.Add (key,newUnit);
					// A unit saved with no HP is shown dead at once. activeGhost decides whether a
					// ghost may also appear, which _playDieMc limits further to invaders.
					if (u.Value.hp <= 0) {
						if(u.Value.activeGhost){
							this._playDieMc (newUnit.Horde, newUnit.Position,true);
						}else{
							this._playDieMc (newUnit.Horde, newUnit.Position,false);
						}
					}
				}else{
					BattleUnit newUnit = null;
					switch (m_batCtrlor.battleInfo.FightType) {
						case 4:
							 newUnit = (BattleUnit)Instantiate (m_aiTemplate);
							newUnit.type = BattleUnit.UNIT_TYPE_DEFENDER;
							 break;
						default:
							 newUnit = (BattleUnit)Instantiate (m_aiTemplate);
							newUnit.type = BattleUnit.UNIT_TYPE_INVADER;
							++enemyCount;
							break;
					} 
					newUnit.visible = true;
					addChild (newUnit);
					newUnit.setInfo (u.Value);
					m_dicUnits.Add (key,newUnit);
					if (u.Value.hp <= 0) {
						if(u.Value.activeGhost){
							this._playDieMc (newUnit.Horde, newUnit.Position,true);
						}else{
							this._playDieMc (newUnit.Horde, newUnit.Position,false);
						}
					}
				}
			}
		}

		void _playRound(StructRoundInfo sri)
		{
			// When the round index has reached the total, only the log is refreshed and the round
			// label keeps its last value.
			if (m_batCtrlor.currentRoundIndex == m_batCtrlor.totalRounds) {
				BattleLogOutput blo = mvcCharge.fetchCustomSingleton<BattleLogOutput>();
				_showLog ();
				return ;
			}
			_showStates ();
		}

		//显示死亡动画
		void _playDieMc(int horde, int position, bool addGhost)
		{
			// The unit must exist under this key, because the indexer throws on a missing key. The
			// death clip is stored under the same key, and _hitCallBack checks that key so it does
			// not start a second clip for the same unit.
			string unitName = horde+"_"+position;
			BattleUnit unit = m_dicUnits[unitName];

			unit.isShowDead = true;

			// The clip is parked on the last frame of its first clip, showing the final pose
			// without playing the animation. A clone that is still loading gets the same jump in
			// _onDieCreated.
			WMovieClip dieMC = m_mcDieTemplate.clone();
			m_dicDieMcs.Add(unitName,dieMC);
			addChild(dieMC);
			dieMC.visible = true;
			dieMC.x = unit.x;
			dieMC.y = unit.y;
			if(dieMC.created){
				dieMC.gotoAndStop(dieMC.clips[0].totalFrames);	
			}else{
				dieMC.addCreatedListener(_onDieCreated);
			}
			unit.visible = false;

			// Only invaders leave ghosts, so defender units in world boss fights and player units
			// never do.
			if(addGhost == true && unit.type == BattleUnit.UNIT_TYPE_INVADER){
				_creatGhostMC(horde, position);
			}
		}

		void _playFight(StructFightInfo fight){

			string unitName = ((int)fight.UserInfo.Horde)+"_"+fight.UserInfo.Position;
			BattleUnit castUnit = m_dicUnits[unitName];

			
			// Buffs are applied to the caster and every target before anything else, including
			// when the caster has died.
			castUnit.setBuffs(fight.UserInfo.BuffList);
			castUnit.calcBuffsValue(fight.UserInfo.TiggerBuff);

			
			// A caster with no HP left only gets its death clip, and no skill effects play for
			// this fight.
			if(fight.UserInfo.RemainHp <= 0){
				_playDieMc (castUnit.Horde, castUnit.Position, true);
				return;
			}

			foreach(StructBattlefieldUserInfo info in fight.EffectGroup){

				string uk= ((int)info.Horde)+"_"+info.Position;
				BattleUnit effUnit = m_dicUnits[uk];
				
				effUnit.setBuffs(info.BuffList);
				effUnit.calcBuffsValue(info.TiggerBuff);

			}

			StructBattlefieldUserInfo userInfo = fight.UserInfo;
			if(userInfo.GodHpChange > 0){
				castUnit.showHPTip (userInfo.GodHpChange);
			}
			if(userInfo.SkillGetHpChange > 0){
				castUnit.showHPTip (userInfo.SkillGetHpChange);
			}

			// SkillId arrives as a double and is floored to the int key of the skill table; for
			// example 1203.0 becomes 1203.
			double dSkillId= userInfo.SkillId;
			CSkillVO skillVO = m_skillDB.getCSkillVO((int)Math.Floor(dSkillId));
			// An unknown skill still gets the buff and HP updates above, but no visual effects.
			if (skillVO == null) {
				return ;
			}
			string atlasUrl = "Atlas/effects/skills/"+ skillVO.skillEffectsName;
			
			// The timer calls _playFlyTimeline with this fight after the skill's nextPhaseDelay,
			// while the start effect below plays right away.
			WTimerCallBack timerCallBack = new WTimerCallBack ();
			timerCallBack.onEnd = _playFlyTimeline;
			timerCallBack.onEndParam = fight;
			WTimer timer = new WTimer ((uint)skillVO.nextPhaseDelay, 1, true, timerCallBack);//第一个伤害点出现的时机nextPhaseDelay
			
			_playStartEffect(atlasUrl, skillVO, userInfo);

		
		}

		void _playStartEffect(string atlasUrl, CSkillVO skillVO, StructBattlefieldUserInfo user){
			// An inactive scene skips the start visuals entirely. The flight timer set by
			// _playFight still runs on.
			if(!gameObject.activeInHierarchy){
				return;
			}

			SE.playSE("snd/attack");

			// Also copies the caster's remaining HP and MP onto the unit before it animates.
			BattleUnit castUnit = _refreshUnit(user);
			
			DynamicEffect dyStart = DynamicEffect.GetEffect(atlasUrl, this,_getSkillEffectClips, skillVO); 

			dyStart.standaloneDepth = 4;
			dyStart.x = castUnit.x;
			dyStart.y = castUnit.y;
			
			// Tween components are reused across fights and only added the first time a unit
			// attacks.
			TweenPosition tween = castUnit.gameObject.GetComponent<TweenPosition> ();
			if(tween == null){
				tween = castUnit.gameObject.AddComponent<TweenPosition>();
			}
			tween.from = new Vector3(castUnit.x,castUnit.y,0);
			Vector3 to = tween.from;
			// The caster lunges 20 units toward the other side: attackers move +x and defenders
			// -x. Example: a caster at x 100 on the attack side tweens to 120. _onStartRotationEnd
			// plays the tween in reverse, so it ends back at 100.
			if(user.Horde == StructBattlefieldUserInfo.HordeType.ATTACK_HORDE){
				to.x+=20;
			}else{
				to.x-=20;
			}
			tween.to = to;
			tween.delay = 0;
			tween.duration = 0.2f;
			tween.method = UITweener.Method.Linear;
			tween.style = UITweener.Style.Once;
			EventDelegate.Add(tween.onFinished, _onStartRotationEnd);
			tween.PlayForward();
			
			TweenRotation twRtt = castUnit.gameObject.GetComponent<TweenRotation> ();
			if(twRtt == null){
				twRtt = castUnit.gameObject.AddComponent<TweenRotation>();
			}
			
			twRtt.from = new Vector3(0,0,0);
			Vector3 toRtt = twRtt.from;
			// The 20-degree tilt about y is mirrored for the two sides in the same way and is
			// reversed by the same handler.
			if(user.Horde == StructBattlefieldUserInfo.HordeType.ATTACK_HORDE){
				toRtt.y-=20;
			}else{
				toRtt.y+=20;
			}
			twRtt.to = toRtt;
			twRtt.duration = 0.2f;
			twRtt.method = UITweener.Method.Linear;
			twRtt.style = UITweener.Style.Once;
			EventDelegate.Add(twRtt.onFinished, _onStartRotationEnd);
			twRtt.PlayForward();
			DynamicEffect dymc = dyStart;
			dymc.visible = true;
			if(dymc.created){
				_onStartEffectCreated(null, dymc);
			}else{
				dymc.addCreatedListener(_onStartEffectCreated, dymc);
			}
		}

		void _onStartEffectCreated(WMovieClip mc, object objParams = null){
			if(!gameObject.activeInHierarchy){
				return;
			}
			DynamicEffect dyStart = (DynamicEffect)objParams;
			dyStart.visible = true;
			dyStart.playClip ("start", true);
		}

		void _onStartRotationEnd(){
			UITweener.current.PlayReverse();
		}

		void _playFlyTimeline(object objParam){
			if (disposed) {
				return;
			}
			//第一节伤害点处
			StructFightInfo fight = (StructFightInfo)objParam;
			
			double dSkillId= fight.UserInfo.SkillId;
			CSkillVO skillVO = m_skillDB.getCSkillVO((int)Math.Floor(dSkillId));
			string atlasUrl = "Atlas/effects/skills/"+ skillVO.skillEffectsName;

			// The skill table marks a missing clip with the literal string "null", and
			// _getSkillEffectClips uses the same check.
			if (skillVO.skillEffectsFly != "null") {
				
				// When the scene is hidden no flying effects are made, but the hit still comes 200
				// ms later, so damage and deaths are applied anyway.
				if(!gameObject.activeInHierarchy){
					WTimerManager.Instance.addTimeout(_hitTargets, (uint)(0.2f*1000), objParam);
					return;
				}

				// One projectile is made per target. Each gets its own parameter dictionary
				// because the created callback can fire later, after the loop has moved on.
				for (int i = 0; i < fight.EffectGroup.Count; i++) {
					DynamicEffect dymc = DynamicEffect.GetEffect(atlasUrl, this,_getSkillEffectClips, skillVO);

					dymc.standaloneDepth = 4;
					Dictionary<string, object> dic1 = new Dictionary <string, object>();
					dic1.Add ("StructFightInfo", fight);
					dic1.Add("effect", dymc);
					dic1.Add("bfui", fight.EffectGroup[i]);

					// Effects are mirrored for defenders so they face the attack side.
					dymc.flip = (fight.UserInfo.Horde != StructBattlefieldUserInfo.HordeType.ATTACK_HORDE);

					if(dymc.created){
						_onPlayFly(null, dic1);
					}else{
						dymc.addCreatedListener(_onPlayFly, dic1);
					}
				}
				// The 200 ms delay matches the 0.2 s flight tween in _onPlayFly, so hits land as
				// the projectiles arrive.
				WTimerManager.Instance.addTimeout(_hitTargets, (uint)(0.2f*1000), objParam);
			}else{
				_hitTargets(objParam);
			}
		}

		void _onPlayFly(WMovieClip mc, object objParams = null){
			Dictionary<string, object> dic1 = (Dictionary<string, object>)objParams;
			StructFightInfo fight = (StructFightInfo)dic1["StructFightInfo"];
			DynamicEffect dymc = (DynamicEffect)dic1 ["effect"];

			BattleUnit castUnit = m_dicUnits[((int)fight.UserInfo.Horde)+"_"+fight.UserInfo.Position];
			StructBattlefieldUserInfo bfui = (StructBattlefieldUserInfo)dic1["bfui"];
			BattleUnit targetUnit = m_dicUnits[((int)bfui.Horde)+"_"+bfui.Position];
			dymc.x = castUnit.x;
			dymc.y = castUnit.y;
			dymc.playClip ("fly");
			dymc.visible = true;
			TweenPosition tp = dymc.gameObject.AddComponent<TweenPosition>();
			tp.from = new Vector3(castUnit.x, castUnit.y, 0);
			tp.to = new Vector3(targetUnit.x, targetUnit.y, 0);
			// Atan2(dx, dy) measures the angle from the +y axis. Example: caster at (0,0) and
			// target at (100,0) give 90, so an attacker's projectile gets rotation 0. A defender
			// gets 270 minus the angle, which points the mirrored sprite the same way.
			float rotationZ = Mathf.Atan2((targetUnit.x - castUnit.x), (targetUnit.y - castUnit.y)) * 180 / Mathf.PI;
			if(fight.UserInfo.Horde == StructBattlefieldUserInfo.HordeType.ATTACK_HORDE){
				dymc.rotation = 90 - rotationZ;
			}else{
				dymc.rotation = 270 - rotationZ;
			}
			tp.duration = 0.2f;
			tp.method = UITweener.Method.Linear;
			tp.style = UITweener.Style.Once;
			EventDelegate.Add(tp.onFinished, _onFlyEnd);
			tp.PlayForward();
		}

		void _onFlyEnd(){
			// _onPlayFly adds a fresh TweenPosition for every flight, so the finished tween is
			// destroyed and the effect is recycled. This keeps tweens from piling up on pooled
			// effects.
			UITweener.current.gameObject.GetComponent<DynamicEffect>().recycle();
			GameObject.Destroy(UITweener.current);
		}

		//对指定的fightInfo中的所有目标单位实施伤害响应
		void _hitTargets(object objParam)
		{
			if (disposed) {
				return;
			}
			StructFightInfo fight = (StructFightInfo)objParam;


			double dSkillId= fight.UserInfo.SkillId;
			CSkillVO skillVO = m_skillDB.getCSkillVO((int)Math.Floor(dSkillId));
			string atlasUrl = "Atlas/effects/skills/"+ skillVO.skillEffectsName;

			// The caster's own HP and MP changes are shown 60 ms after the hit phase starts, at
			// the same moment as each target's onHit.
			WTimerManager.Instance.addTimeout(_onHitSelf, 60, fight);

			foreach(StructBattlefieldUserInfo info in fight.EffectGroup){
				
				DynamicEffect dymc = DynamicEffect.GetEffect(atlasUrl, this,_getSkillEffectClips, skillVO);

				dymc.standaloneDepth = 4;
				Dictionary<string, object> dic1 = new Dictionary <string, object>();
				dic1.Add ("effect", dymc);
				// The delay is always 0 here, so playHitEffect calls _hitCallBack directly, or
				// from the created callback if the effect is still loading.
				dic1.Add("delay", (uint)0);
				dic1.Add("battlefieldUserInfo", info);
				dic1.Add ("StructFightInfo", fight);

				dymc.flip = (fight.UserInfo.Horde != StructBattlefieldUserInfo.HordeType.ATTACK_HORDE);

				string targetUnitUrl = ((int)info.Horde)+"_"+info.Position;
				BattleUnit uTraget = m_dicUnits[targetUnitUrl];
				// uTraget is declared inside the loop, so each timeout keeps its own target and
				// gets its own info as the parameter.
				WTimerManager.Instance.addTimeout((p)=> {uTraget.onHit((StructBattlefieldUserInfo)p);}, 60, info);

				if(dymc.created){
                    
					playHitEffect(null, dic1);
				}else{
					dymc.addCreatedListener(playHitEffect, dic1);
				}
			}//endforeach
			
		}

		void _onHitSelf(object para){
			if (disposed) {
				return;
			}
			StructFightInfo fight = (StructFightInfo)para;
			BattleUnit target = m_dicUnits [((int)fight.UserInfo.Horde) + "_" + fight.UserInfo.Position];
			// Only positive changes are shown. The second argument selects MP (true) or HP
			// (false), and MP also overwrites the unit's stored value.
			if (fight.UserInfo.HpChange > 0) {
				target.onHit (fight.UserInfo.HpChange, false);
			}
			if (fight.UserInfo.MpChange > 0) {
				target.onHit (fight.UserInfo.MpChange, true);
				target.mp = fight.UserInfo.RemainMp;
			}
		}
			
		void playHitEffect(WMovieClip mc, object objParams = null){
			Dictionary<string, object> dic1 = (Dictionary<string, object>)objParams;
			uint delay = (uint)dic1["delay"];
			if(delay == 0){
				_hitCallBack (dic1);
			}else{
				WTimerCallBack timerCallBack = new WTimerCallBack ();
				timerCallBack.onEnd = _hitCallBack;
				timerCallBack.onEndParam = dic1;
				StructFightInfo fight = (StructFightInfo)dic1["StructFightInfo"];
				StructBattlefieldUserInfo info = (StructBattlefieldUserInfo)dic1["battlefieldUserInfo"];
				WTimer timer = new WTimer (delay, 1, true, timerCallBack);//async to start hit effect
			}
		}
			
		
		void _hitCallBack(object objParams){
			if (disposed) {
				return;
			}
			
			Dictionary<string, object> dic1 = (Dictionary<string, object>)objParams;
			DynamicEffect dymc = (DynamicEffect)dic1 ["effect"];

			_showLog ();

			StructFightInfo fight = (StructFightInfo)dic1["StructFightInfo"];
			StructBattlefieldUserInfo info = (StructBattlefieldUserInfo)dic1["battlefieldUserInfo"];
			
			// Without target info, the hit clip plays wherever the effect currently is.
			if(info == null){
				dymc.playClip ("hit",true);
				dymc.visible = true;
				return;
			}
			string targetUnitUrl = ((int)info.Horde)+"_"+info.Position;
			BattleUnit target = m_dicUnits[targetUnitUrl];
			
			double dSkillId= fight.UserInfo.SkillId;
			CSkillVO skillVO = m_skillDB.getCSkillVO((int)Math.Floor(dSkillId));

			// A Hit value of 2 recycles the effect without playing a hit clip. Any other value
			// plays the hit on the target, after first starting its death if its HP is gone.
			if (info.Hit == 2) {
				dymc.recycle();
				
			}
			else{
				// The ContainsKey check stops a second death clip, for example when two hits in
				// one fight both report the target dead.
				if(info.RemainHp <= 0){
					string key = ((int)info.Horde)+"_"+info.Position;
					if(!m_dicDieMcs.ContainsKey(key)){
						_playDieMc(target.Horde, target.Position, true);
					}
				}
				
				dymc.x = target.x;
				dymc.y = target.y;
				dymc.playClip("hit",true);
				dymc.visible = true;
			}
		}

		void _creatGhostMC(int horde, int pos){

			// Ghosts draw at depth 2 and carry the unit as clickNotifyTarget, so clicks on them
			// are reported with that unit as the target.
			WMovieClip ghostMC = m_mcGhostTemplate.clone();
			ghostMC.standaloneDepth = 2;
			string key = horde+"___"+pos;
			m_dicDieMcs.Add(key,ghostMC);
			addChild(ghostMC);
			BattleUnit unit = m_dicUnits[horde+"_"+pos];
			ghostMC.clickNotifyTarget = unit;
			ghostMC.visible = true;
			ghostMC.x = unit.x;
			// The ghost starts 120 units above the unit. The rise tween in _onGhostCreated then
			// moves it from 20 below that point to 140 above it.
			ghostMC.y = unit.y-120;
			if(ghostMC.created){
				_onGhostCreated(ghostMC);
			}else{
				ghostMC.addCreatedListener(_onGhostCreated);
			}
		}

		void _onGhostCreated(WMovieClip mc, object objParams = null){
			mc.playClip("run");
			// A 128 by 128 trigger collider makes the ghost clickable.
			BoxCollider bc = mc.gameObject.AddComponent<BoxCollider>();
			bc.isTrigger = true;
			bc.size = new Vector3(128,128,0);
			TweenPosition tp = mc.gameObject.AddComponent<TweenPosition>();
			tp.from = new Vector3(mc.x, mc.y-20,0);
			tp.to = new Vector3(mc.x, mc.y+140,0);
			tp.duration = 0.3f;
			tp.method = UITweener.Method.Linear;
			tp.style = UITweener.Style.Once;
			
			EventDelegate.Add(tp.onFinished, _onGhostUpEnd);
			tp.PlayForward();
			
			TweenScale ts = mc.gameObject.AddComponent<TweenScale>();
			ts.from = new Vector3(0.1f,0.1f,0);
			ts.to = new Vector3(1,1,0);
			ts.duration = 0.3f;
			ts.method = UITweener.Method.Linear;
			ts.style = UITweener.Style.Once;
			
			ts.PlayForward();
		}
		
		void _onGhostUpEnd(){
			TweenPosition tpSender = (TweenPosition)UITweener.current;
			// The listener is removed before the tween is restarted, so the endless ping-pong that
			// follows never calls this method again.
			EventDelegate.Remove(tpSender.onFinished, _onGhostUpEnd);
			
			Vector3 currentPosition = tpSender.transform.localPosition;
			tpSender.ResetToBeginning();
			tpSender.from = new Vector3(currentPosition.x,currentPosition.y,0);
			tpSender.to = new Vector3(currentPosition.x,currentPosition.y-30,0);
			tpSender.duration = 1;
			tpSender.method = UITweener.Method.Linear;
			// The ghost then bobs 30 units down and back, each way taking 1 second, until it is
			// clicked.
			tpSender.style = UITweener.Style.PingPong;
			tpSender.PlayForward();
		}
		
		//这里为ghost WMovieClip上添加的点击事件监听方法
		public void onGhostClick(GameObject go){
			// The bobbing tween is replaced by a one-shot flight to (0, -775) lasting 0.4 s.
			TweenPosition tp = go.GetComponent<TweenPosition>();
			DestroyObject(tp);
			tp = go.AddComponent<TweenPosition>();
			Vector3 currentPosition = tp.transform.localPosition;
			tp.transform.localPosition = currentPosition;
			tp.from = currentPosition;
			tp.to = new Vector3(0,-775,0);
			tp.duration = 0.4f;
			tp.style = UITweener.Style.Once;
			
			EventDelegate.Add(tp.onFinished, _onGhostDownEnd);
			
			tp.PlayForward();
		}
		
		void _onGhostDownEnd(){
			UITweener.current.gameObject.SetActive(false);
			
			// Each collected ghost takes a share of ghostTotal, and the last one takes the
			// remainder so the shares add up exactly. Example: total 10 with 3 enemies gives 3, 3,
			// then 10 − 6 = 4. A single enemy takes the whole total.
			collectEnemyCount++;
			
			int currentValue;
			if(enemyCount == 1){
				currentValue = ghostTotal;
			}else if(collectEnemyCount == enemyCount){
				//是所有单位的最后一个死亡
				currentValue = ghostTotal - collectValue;
			}else{
				currentValue = ghostTotal / enemyCount;
			}
			collectValue = collectValue + currentValue;
			// The field's parent must carry a BattleWindow, which plays the collection effect and
			// receives this ghost's value.
			BattleWindow parentWindow = parent.GetComponent<BattleWindow>();
			parentWindow.playCollectionEffect();
			parentWindow.updateEventState(currentValue);
		}
		void _onDieCreated(WMovieClip mc, object objParams = null){
			
			// Parks a freshly loaded death clip on the last frame of its first clip, matching the
			// immediate path in _playDieMc.
			mc.gotoAndStop(mc.clips[0].totalFrames);
		}
		
		/// <summary>
		/// Builds only the clips the skill defines. Start and hit play once, and fly loops until
		/// the flight tween ends.
		/// </summary>
		private WClip[] _getSkillEffectClips(object objPara){
			CSkillVO skillVO = (CSkillVO)objPara;
			
			List<WClip> clipList = new List<WClip>();
			
			if(skillVO.skillEffectsStart != "null"){
				clipList.Add(_createWclip(skillVO.skillEffectsStart, "start",skillVO.skillEffectsFPS, skillVO.startEffectSize, skillVO.startEffectOffset, WClip.PlayType.ONCE));
			}
			if(skillVO.skillEffectsFly != "null"){
				clipList.Add(_createWclip(skillVO.skillEffectsFly, "fly",skillVO.skillEffectsFPS, skillVO.flyEffectSize, skillVO.flyEffectOffset, WClip.PlayType.LOOP));
			}
			if(skillVO.skillEffectsHit != "null"){
				clipList.Add(_createWclip(skillVO.skillEffectsHit, "hit",skillVO.skillEffectsFPS, skillVO.hitEffectSize, skillVO.hitEffectOffset, WClip.PlayType.ONCE));
			}
			return clipList.ToArray();
		}
		
		private WClip _createWclip(string url, string mcName, int fps, string size, string offset, WClip.PlayType playType = WClip.PlayType.LOOP){
			// url, size and offset are each two parts joined by "|". Example: size "128|96" gives
			// width 128 and height 96. A string without "|" makes IndexOf return -1, and then
			// Substring throws.
			int pathIndex = url.IndexOf("|");
			string shortUrl = url.Substring(0,pathIndex);
			string namePrex = url.Substring(pathIndex+1);

			int sizeSplit  = size.IndexOf("|");
			int width = int.Parse(size.Substring(0, sizeSplit));
			int height = int.Parse(size.Substring(sizeSplit+1));

			int offsetSplit = offset.IndexOf("|");
			int offsetX = int.Parse(offset.Substring(0, offsetSplit));
			int offsetY = int.Parse(offset.Substring(offsetSplit+1));
			
			return WMovieClip.CreateWClip(shortUrl, namePrex, mcName, playType, fps, width, height, offsetX, offsetY);
		}
		
		private int[] getRandomHitPosition(){
			int[] convelPos = new int[]{
					133, -155,
					283, -155,
					133, -328,
					283, -328,
					133, -491,
					283, -491
			};
			int[] pos = new int[12];
			for(int i = 0;i<12;i++){
				int num = UnityEngine.Random.Range(0,70);
				pos[i] = convelPos[i] - 35 + num;
			}
			return pos;
		}

		private BattleUnit _refreshUnit(StructBattlefieldUserInfo sif){
			BattleUnit bu = m_dicUnits[((int)sif.Horde) + "_" + sif.Position];
			bu.hp = sif.RemainHp;
			bu.mp = sif.RemainMp;
			return bu;
		}

		/// <summary>
		/// Returns null instead of throwing when the key is missing.
		/// </summary>
		private BattleUnit _getUnit(String k)
		{
			BattleUnit u = null;
			m_dicUnits.TryGetValue (k,out u);
			return u;
		}

		/// <summary>
		/// Removes all five controller listeners before releasing the fields, so no later event
		/// reaches the released state. The dictionaries are disposed, then set to null, which is
		/// why _clearUnits and _clearDieMcs check for null.
		/// </summary>
		void _clearAllonHide(){
			m_batCtrlor.removeStartBattleListener (_startBattle);
			m_batCtrlor.removeStartRoundListener (_startRound);
			m_batCtrlor.removeOverListener (_FightOver);
			m_batCtrlor.removeStartFightListener (_startFight);
			m_batCtrlor.removeCDListener(_countDown);


			//释放资源
			m_playerTemplate = null;	//玩家模板
			m_aiTemplate = null;	//AI模板
			m_mcDieTemplate=null;	//死亡动画模板
		
			txtRounds = null;
			
			_clearUnits ();
			_clearDieMcs ();
			m_dicUnits = null;
			m_dicDieMcs = null;
			unregisterAsCustomSingleton();
			m_skillDB = null;
		}

		void _clearUnits()
		{
			if (m_dicUnits == null) {
				return;
			}
			foreach (KeyValuePair<string, BattleUnit> kv in m_dicUnits)
			{
				kv.Value.dispose ();
			}
			// Clears every DynamicEffect as well, including effects that are still flying or
			// playing hits.
			DynamicEffect.clearAll ();
			
			m_dicUnits.Clear ();
		}
		
		void _clearDieMcs()
		{
			if (m_dicDieMcs == null) {
				return;
			}
			foreach (KeyValuePair<string, WMovieClip> kv in m_dicDieMcs)
			{
				kv.Value.dispose ();
			}
			m_dicDieMcs.Clear ();
		}

		//--------------------------------
		public override void dispose ()
		{
			// The hit text manager is disposed first, then this view's state, and the base
			// disposal runs last.
			GetComponent<BattleFightHertTextManager> ().dispose ();
			_clearAllonHide ();
			base.dispose ();
		}
	}
}
