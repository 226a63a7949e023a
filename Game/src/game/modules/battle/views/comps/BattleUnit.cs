/*
 * One combatant's card on the battlefield. It places the card in a fixed slot for its side and
 * position, and draws HP/MP bars, name, icon, wings and up to six buff icons. Hit results are
 * turned into floating text, queued on the battlefield's BattleFightHertTextManager, and then
 * animated as a dodge slide or a shake. The single WTimer and callback are shared: the live
 * setInfo's drop-in and every non-dodge hit shake repoint them before reset. The live setInfo also
 * schedules the drop-in from 450 above the slot, while the snapshot setInfo places the card
 * directly. Both must run before hp or mp is set, since they supply the maxima the bars divide by.
 */
using System.Collections.Generic;
using game.common;
using game.common.components;
using game.common.consts;
using game.modules.battle.model;
using game.modules.battle.model.vo;
using game.modules.battle.views.scripts;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using game.service.data;
using teltabex.assistant.manager;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.battle.views.comps
{
public class BattleUnit : WComponent
{
	private string m_name;
	private ulong m_MaxHP;
	private int m_MaxMP;
	private int m_horde;
	private int m_position;
	private static Dictionary<string, UnityEngine.Vector2> _dir_pos;
	/// <summary>
	/// Slot positions are built lazily into a static table keyed "horde_position". Horde 1 sits at
	/// negative x and horde 2 at positive x, with positions 1–3 in the inner column and 4–6 in the
	/// outer one. For example, horde 2 position 5 gives key "2_5" and returns (288,-358). A key not
	/// in the table leaves v2 at the zero vector.
	/// </summary>
	private static UnityEngine.Vector2 _GET_POS(int horde, int pz)
	{
		UnityEngine.Vector2 v2 = new UnityEngine.Vector2();
		if (_dir_pos == null)
		{
			int ns = 1;
			int my = 2;
			_dir_pos = new Dictionary<string, UnityEngine.Vector2>();
			_dir_pos.Add(ns + "_" + 1, new UnityEngine.Vector2(-159f, -188f));
			_dir_pos.Add(ns + "_" + 2, new UnityEngine.Vector2(-159f, -358f));
			_dir_pos.Add(ns + "_" + 3, new UnityEngine.Vector2(-159f, -548f));
			_dir_pos.Add(ns + "_" + 4, new UnityEngine.Vector2(-285f, -188f));
			_dir_pos.Add(ns + "_" + 5, new UnityEngine.Vector2(-285f, -358f));
			_dir_pos.Add(ns + "_" + 6, new UnityEngine.Vector2(-285f, -548f));

			_dir_pos.Add(my + "_" + 1, new UnityEngine.Vector2(135f, -188f));
			_dir_pos.Add(my + "_" + 2, new UnityEngine.Vector2(135f, -358f));
			_dir_pos.Add(my + "_" + 3, new UnityEngine.Vector2(135f, -548f));
			_dir_pos.Add(my + "_" + 4, new UnityEngine.Vector2(288f, -188f));
			_dir_pos.Add(my + "_" + 5, new UnityEngine.Vector2(288f, -358f));
			_dir_pos.Add(my + "_" + 6, new UnityEngine.Vector2(288f, -548f));
		}
		_dir_pos.TryGetValue(horde + "_" + pz, out v2);
		return v2;
	}
	public int Horde { get { return m_horde; } }
	public int Position { get { return m_position; } }

	private ulong m_nHP;
	public UISprite spYun;
	private WTimer m_timerTween;
	private WTimerCallBack m_tweenCallback;
    public BattleField battField;
    public bool isShowDead = false;
    public int type;
    public const int UNIT_TYPE_PLAYER = 1, UNIT_TYPE_DEFENDER = 2, UNIT_TYPE_INVADER = 3;

	public ulong hp
	{
		get { return m_nHP; }
		set
		{
			m_nHP = value;
			FilledProgressBar fb = getChildComponentByName<FilledProgressBar>("spriteHP");
			UILabel txt = getChildComponentByName<UILabel>("txtHP");
			// The bar never drops below 1 percent. With m_MaxHP 250 and hp 3, 300/250 gives 1.
			// With hp 0 the result is 0, which Max raises to 1, so the text also reads 1%.
			if (fb != null)
			{
				ulong bighp = 100 * m_nHP;
				int sth = (int)(bighp/m_MaxHP);
				fb.percent = System.Math.Max(1,sth);
            }
            txt.text = fb.percent + "%";
            // hp is unsigned, so this holds only at exactly zero, and it greys the card's own
            // sprite.
            if (value <= 0)
            {
                UISprite sp = this.GetComponent<UISprite>();
                sp.color = new UnityEngine.Color(128 / 255f, 128 / 255f, 128 / 255f, 1f);
            }
		}
	}

	private int m_nMP;
	public int mp
	{
		get { return m_nMP; }
		set
		{
			m_nMP = value;
			FilledProgressBar fb = getChildComponentByName<FilledProgressBar>("spriteMP");
			if (fb != null)
			{
				// The product is computed in float before truncation. For example, mp 30 of 120
				// gives 25.
				fb.percent = (int)(100f * m_nMP / m_MaxMP);
				UILabel txt = getChildComponentByName<UILabel>("txtMP");
				txt.text = fb.percent + "%";
			}
		}
	}

	public string UnitName
	{
		get { return m_name; }
	}

	public void addBuffEffect(System.Object buff)
	{
	}

	public void showHPTip(int dis)
	{
		_showHP(dis);
	}
	/// <summary>
	/// type is 1 for a normal hit, 2 for a dodge and 3 for a crit. A zero change shows nothing
	/// unless the hit is a dodge. vo.type is set only to 98 for a dodge or 99 for a crit, and a
	/// dodge carries no Value. Negative changes display as e.g. "-37", and others get a "+" prefix.
	/// </summary>
	private void _showHP(int dis, int type = 1)
	{
		if (type != 2 && dis == 0)
			return;
		var vo = new BattleFightPopUpTextVO();
		vo.selfPosition = this.transform.localPosition;
		vo.isCrit = type == 3;
		vo.posDuration = 1.5f;
		vo.posOffset = new UnityEngine.Vector2(0, 150);
		vo.alphaDuration = 0.5f;
		vo.alphaDelay = 1f;
		if (type == 2)
		{
			vo.type = 98;
			vo.applyGradient = false;
		}
		else if (dis < 0)
		{
			// Concatenating with an empty string turns the int into text that keeps its minus
			// sign.
			vo.Value = string.Empty + dis;
			vo.applyGradient = true;
			vo.gradientTop = new UnityEngine.Color(255 / 255f, 44 / 255f, 0 / 255f);
			vo.gradientBottom = new UnityEngine.Color(255 / 255F, 233 / 255F, 0 / 255F);
			if (type == 3)
			{
				vo.type = 99;
				SE.playSE("snd/crit");
			}
			else
            {
                SE.playSE("snd/hit");
            }
		}
		else
		{
			vo.Value = "+" + dis;
			vo.applyGradient = true;
			vo.gradientTop = new UnityEngine.Color(44 / 255f, 252 / 255f, 0 / 255f);
			vo.gradientBottom = new UnityEngine.Color(255 / 255F, 233 / 255f, 0 / 255F);
			SE.playSE("snd/addHp");
			if (type == 3)
			{
				vo.type = 99;
			}
		}
		// Popups are queued on the manager attached to battField, so battField must be assigned
		// before any hit is shown.
		this.battField.GetComponent<BattleFightHertTextManager>().add(vo);
	}

	public void showBuffStatus(int buffId, int value)
	{
	}

	public void onHit(int hp, bool isMp = false)
	{

	}
	/// <summary>
	/// Does nothing once disposed. The popup is chosen with the dodge check first, so a dodged hit
	/// never shows as a crit. Buffs and remaining HP are refreshed before the motion starts.
	/// </summary>
	public void onHit(StructBattlefieldUserInfo sai)
	{
        if (disposed ==true)
        {
            return;
        }
		if (sai.Hit == 2)//闪避
		{
			_showHP(sai.HpChange, 2);
		}
		else if (sai.IsBeCri == 2)//暴击
		{
			_showHP(sai.HpChange, 3);
		}
		else
		{
			_showHP(sai.HpChange);
		}
		_setBuff(sai.BuffList);
		hp = sai.RemainHp;

		if (sai.Hit == 2)//闪避
		{
			// The first dodge caches the current position and a target 130 units away from the
			// unit's own side: left for horde 1, right otherwise. Later dodges reuse these, so
			// each slide starts from the same original spot.
			if (null == tweenPos)
			{
				selfV3 = gameObject.transform.localPosition;
				selfTargetV3 = selfV3;
				if (m_horde == 1)
				{
					selfTargetV3.x -= 130;
				}
				else
				{
					selfTargetV3.x += 130;
				}
				
				tweenPos = gameObject.GetComponent<TweenPosition>();
				if (null == tweenPos)
				{
					tweenPos = gameObject.AddComponent<TweenPosition>();
				}
			}
			
			gameObject.transform.localPosition = selfV3;
			tweenPos.from = selfV3;
			tweenPos.to = selfTargetV3;
			tweenPos.delay = 0f;
			tweenPos.duration = 0.15f;
			tweenPos.method = UITweener.Method.Linear;
			tweenPos.style = UITweener.Style.Once;
			// When the slide finishes, onHitEnd plays the tween in reverse to bring the card back.
			EventDelegate.Add(tweenPos.onFinished, onHitEnd);
			tweenPos.PlayForward();
		}
		else
		{
			// Non-dodge hits reuse the shared timer for five shake ticks. It passes amplitude 15
			// on a crit and 5 otherwise to _playHit.
			m_tweenCallback.onRunning = _playHit;
			m_timerTween.delay = 60;
			m_timerTween.repeatCount = 5;
			if (sai.IsBeCri == 2)//暴击
			{
				m_tweenCallback.onRunningParam = 15;
			}
			else
			{
				m_tweenCallback.onRunningParam = 5;
			}
			m_timerTween.reset();
		}
	}
	
	/// <summary>
	/// Shakes x around the home slot with a shrinking, alternating offset chosen by currentCount.
	/// An amplitude of 5 gives -5, 4, -3, 2, 0, and 15 gives -15, 12, -9, 6, 0, with 0 returning
	/// the card to the slot.
	/// </summary>
	private void _playHit(System.Object objParam)
	{
		int nOffset = int.Parse(objParam.ToString());
		switch (m_timerTween.currentCount)
		{
			case 0:
				nOffset = -nOffset;
				break;
			case 1:
				nOffset -= (int)(nOffset * 0.2f);
				break;
			case 2:
				nOffset = -(nOffset - (int)(nOffset * 0.4f));
				break;
			case 3:
				nOffset -= (int)(nOffset * 0.6f);
				break;
			case 4:
				nOffset = 0;
				break;
		}
		x = m_v2Location.x + nOffset;
	}
	private void onHitEnd()
	{
		tweenPos.PlayReverse();
	}

	/// <summary>
	/// Home slot from _GET_POS. Both the hit shake and the drop-in settle back to this point.
	/// </summary>
	private UnityEngine.Vector2 m_v2Location;

	public BattleUnit()
	{
		m_tweenCallback = new WTimerCallBack();
		m_timerTween = new WTimer(60, 5, false, m_tweenCallback);
	}

	/// <summary>
	/// Live initialisation. Buffs are cleared, and the maxima are stored before hp and mp are set.
	/// The card is placed 450 above its slot, and after delay _inBattle starts the drop-in.
	/// </summary>
	public void setInfo(StructFightRoleInitInfo info, uint delay)
	{
		_clearBuff();

		m_name = info.RoleName;
		m_MaxHP = info.MaxHp;
		m_MaxMP = info.MaxMp;
		m_horde = (int)info.Horde;
		m_position = info.Position;

		UILabel txt = getChildComponentByName<UILabel>("txtName");
        txt.text = "LV." + info.Level + " " + info.RoleName;

		_setIcon((int)info.Type, info.RoleId);
		
		hp = info.Hp;
		mp = info.Mp;

		UnityEngine.Vector2 v2 = _GET_POS((int)info.Horde, info.Position);
		x = v2.x;
		y = v2.y + 450;
		m_v2Location = v2;
		// Monsters whose BattleModel attack type is 2 get a special type icon. Other units leave
		// the typeIcon sprite as it is.
		if (info.Type == StructFightRoleInitInfo.RoleType.MONSTER && mvcCharge.fetchModel<BattleModel>().getAttTypebyID(info.RoleId) == 2)
		{
			UISprite spIcon = getChildComponentByName<UISprite>("typeIcon");
            if (spIcon != null)
            {
                spIcon.spriteName = "com_MoGongGuaiBiaoShi";
            }
		}
		else
		{

		}
        this._showWings(info.WingSkinId);
		WTimerManager.Instance.addTimeout(_inBattle, delay, null);
	}

    /// <summary>
    /// Both wings use the same sprite from the wing skin table. An unknown id clears both. Nothing
    /// happens unless both wing sprites are assigned.
    /// </summary>
    private void _showWings(int id)
    {
        if (this.wingLeft != null && this.wingRight != null)
        {
            var db = mvcCharge.fetchModel<CWingSkinDBModel>();
            var vo = db.getCWingSkinVO(id);
            if (vo != null)
            {
                string sn = vo.resourceName;
                this.wingLeft.spriteName = sn;
                this.wingRight.spriteName = sn;
            }
            else
            {
                this.wingLeft.spriteName = null;
                this.wingRight.spriteName = null;
            }
        }
    }

	/// <summary>
	/// A timeout may fire after dispose has cleared m_timerTween, so the null check ends it there.
	/// Otherwise the shared timer is repointed to _playIn for 9 ticks.
	/// </summary>
	private void _inBattle(System.Object para)
	{
		if (m_timerTween == null)//防止释放之后还继续调用
		{
			return;
		}
		m_tweenCallback.onRunning = _playIn;
		m_tweenCallback.onRunningParam = null;
		m_timerTween.repeatCount = 9;
		m_timerTween.delay = 30;
		m_timerTween.reset();
	}
	/// <summary>
	/// While more than three ticks remain, each tick lowers the card by 52. The last steps
	/// overshoot to +8, -5 and +3 around the slot, then snap exactly onto m_v2Location.
	/// </summary>
	private void _playIn(System.Object para)
	{
		switch (m_timerTween.repeatCount - m_timerTween.currentCount)
		{
			case 3:
				y = m_v2Location.y + 8;
				break;
			case 2:
				y = m_v2Location.y - 5;
				break;
			case 1:
				y = m_v2Location.y + 3;
				break;
			case 0:
				x = m_v2Location.x;
				y = m_v2Location.y;
				break;
			default:
				y -= 52;
				break;
		}
	}

    /// <summary>
    /// Snapshot initialisation. It places the card directly on its slot with no drop-in and applies
    /// the snapshot's buffs. Unlike the live setInfo, it sets the icon before hp and mp.
    /// </summary>
    internal void setInfo(BattleSnapUnitVO bsVO) {
        m_name = bsVO.name;
        m_MaxHP = bsVO.maxHp;
        m_MaxMP = bsVO.maxMp;
        m_horde = bsVO.horde;
        m_position = bsVO.position;

        this._setIcon(bsVO.roleType, bsVO.roleId);

        UnityEngine.Vector2 v2 = _GET_POS(bsVO.horde, bsVO.position);
        x = v2.x;
        y = v2.y;
        m_v2Location = v2;

        var txt = getChildComponentByName<UILabel>("txtName");
        txt.text = "LV." + bsVO.level + " " + m_name;

        hp = bsVO.hp;
        mp = bsVO.mp;

        _setBuff(bsVO.buffs);

        if (bsVO.roleType == 2 && mvcCharge.fetchModel<BattleModel>().getAttTypebyID(bsVO.roleId) == 2) {
            var spIcon = getChildComponentByName<UISprite>("typeIcon");
            if (spIcon != null) {
                spIcon.spriteName = "com_MoGongGuaiBiaoShi";
            }
        } else {

        }
        this._showWings(bsVO.wingSkinId);
    }

    /// <summary>
    /// Clicking the card turns off the snapshot ghost for this horde and position, then hands the
    /// click to the battlefield.
    /// </summary>
    public override void onTargetClick(teltabex.display.DisplayObject objTarget) {
        base.onTargetClick(objTarget);
        BattleControl.Instance.setUnitSnapGhost(this.m_horde, this.m_position, false);
        this.battField.onGhostClick(objTarget.gameObject);
	}

    public UISprite wingRight;
    public UISprite wingLeft;

    /**
     *  根据角色类型来设置官方图标
    */
    private void _setIcon(int type, int id)
    {
        var sp = getChildComponentByName<UISprite>("icon");
        switch (type)
        {
            // Player roles pick a portrait by role id, and an unlisted id keeps the current
            // sprite. On horde 2 the portrait is mirrored and nudged 4 units left.
            case 1:
                switch (id)
                {
                    case 1000001:       //男战士
                        sp.spriteName = "zhanshi_nans";
                        break;
                    case 1000002:       //女战士
                        sp.spriteName = "zhanshi_nvs";
                        break;
                    case 1000003:       //男剑客
                        sp.spriteName = "daoshi_nans";
                        break;
                    case 1000004:       //女剑客
                        sp.spriteName = "daoshi_nvs";
                        break;
                    case 1000005:       //男魔法师
                        sp.spriteName = "fashi_nans";
                        break;
                    case 1000006:       //女魔法师
                        sp.spriteName = "fashi_nvs";
                        break;
                }
                if (m_horde == 2)
                {
                    sp.flip = UIBasicSprite.Flip.Horizontally;
                    UnityEngine.Vector3 v3 = sp.transform.localPosition;
                    v3.x += -4;
                    sp.transform.localPosition = v3;
                }
                break;
            case 2:
                if (monsterDB == null)
                {
                    monsterDB = mvcCharge.fetchModel<CMonsterDBModel>();
                }
                CMonsterVO monsterVO = monsterDB.getCMonsterVO(id);
                // Non-boss monsters get a different card frame. Bosses enlarge the card by 1.1 and
                // scale the name label by 1/1.1, so the name keeps its on-screen size. They also
                // get a bigger, repositioned icon.
                if (monsterVO.isBoss == 0)
                {
                    this.GetComponent<UISprite>().spriteName = "com_JingJiChangTouXiangDiKuang2";
                }
                else
                {
                    float scaleV = 1.1f;
                    this.scaleX = scaleV;
                    this.scaleY = scaleV;
                    var lb = this.getChildByName("txtName");
                    scaleV = 1 / 1.1f;
                    lb.scaleX = scaleV;
                    lb.scaleY = scaleV;
                    sp.width = 148;
                    sp.height = 168;
                    this.getChildByName("icon").x = 2;
                    this.getChildByName("icon").y = 54;
                }
                if (monsterVO!=null){
                    sp.spriteName = monsterVO.iconId;
                }
                break;
            // Pet icons come from the pet template table and are mirrored on horde 2.
            case 3:
                var petTemplateDB = mvcCharge.fetchModel<CPetTemplateDBModel>();
                var petTemplateVO = petTemplateDB.getCPetTemplateVO(id);
                sp.spriteName = petTemplateVO.icon;
                if (m_horde == 2)
                {
                    sp.flip = UIBasicSprite.Flip.Horizontally;
                }
                break;
        }
    }

    /// <summary>
    /// Buff i goes into slot "buff" + (i+1), so an id missing from the table leaves its slot empty
    /// rather than shifting later buffs. Any buff whose show type is 4 turns on spYun.
    /// </summary>
    private void _setBuff(List<int> buffs)
    {
        _clearBuff();
        if (buffDB == null)
        {
            buffDB = mvcCharge.fetchModel<CbuffDBModel>();
        }
        for (int i = 0; i < buffs.Count; i++)
        {
            CbuffVO vo = buffDB.getCbuffVO(buffs[i]);
            if (vo != null && vo.buffShowType == 4)
            {
                spYun.gameObject.SetActive(true);
            }
            if (vo == null)
            {
                continue;
            }
            UISprite sp = getChildComponentByName<UISprite>("buff" + (i + 1));
            sp.spriteName = vo.buffIcon;
        }
    }

    public void setBuffs(List<int> buffs)
    {
        _setBuff(buffs);
    }

    private void _clearBuff()
    {
        spYun.gameObject.SetActive(false);
        // Resets all six buff slots and hides spYun before new buffs are drawn.
        for (int i = 0; i < 6; i++)
        {
            UISprite sp = getChildComponentByName<UISprite>("buff" + (i + 1));
            sp.spriteName = string.Empty;
        }
    }

    public int getUnitType()
    {
        return 0;
    }

    /// <summary>
    /// buffDB is fetched only in _setBuff, so this relies on a prior setBuffs, onHit or snapshot
    /// setInfo. Each triggered buff with a show type other than 4 queues a popup whose type is that
    /// show type and whose text is the effect value.
    /// </summary>
    public void calcBuffsValue(List<StructTiggerBuff> list)
    {
        foreach (StructTiggerBuff buff in list)
        {
            var vo =  buffDB.getCbuffVO(buff.BUFFId);
            if (vo.buffShowType == 4)
                continue;
            var vof = new BattleFightPopUpTextVO();
            vof.selfPosition = this.transform.localPosition;
            vof.isCrit = false;
            vof.posDuration = 1.5f;
            vof.posOffset = new UnityEngine.Vector2(0, 150);
            vof.alphaDuration = 0.5f;
            vof.alphaDelay = 1f;
            vof.type = vo.buffShowType;
            vof.Value = buff.EffectValue + string.Empty;
            this.battField.GetComponent<BattleFightHertTextManager>().add(vof);
        }
    }

    private CMonsterDBModel monsterDB;
    private CbuffDBModel buffDB;
    private TweenPosition tweenPos;
    private UnityEngine.Vector3 selfV3;
    private UnityEngine.Vector3 selfTargetV3;

    /// <summary>
    /// Clearing m_timerTween lets a pending _inBattle timeout see the unit as disposed and return.
    /// </summary>
    public override void dispose()
    {
        m_tweenCallback = null;

        if (m_timerTween != null)
        {
            m_timerTween.dispose();
            m_timerTween = null;
        }

        base.dispose();
    }
}
}
