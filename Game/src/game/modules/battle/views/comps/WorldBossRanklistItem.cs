/*
 * A ranklist row that shows one ranking entry's icon, rank, damage, level and name, then reveals
 * itself with a staggered fade and scale pop. The row starts hidden. Each _updateUI fills the
 * labels, rebuilds the tweens and schedules _doShow after a delay based on the row's list index.
 * When the first scale tween finishes, a second one settles the size.
 */
using game.common.components;
using game.modules.battle.model;
using game.modules.mainModule.model;
using game.modules.store.views;
using game.service.data;

using teltabex.assistants.ui;
using teltabex.assistant.manager;
using teltabex.commands;
using teltabex.display;
using teltabex.mvc;
using teltabex.vo;
using teltabex.assistants.ui.comps;

using System;
using UnityEngine;

namespace game.modules.battle.views.comps
{
	public class WorldBossRanklistItem : WListItem
	{
		public WorldBossRanklistItem()
		{

		}
		
		protected	override	void	Awake()
		{
			base.Awake();

			visible = false;

			mIcon = this.getChildComponentByName<UISprite>("icon");
			mPaiming = this.getChildComponentByName<UILabel>("paiming");
			m_damage = this.getChildComponentByName<UILabel>("zhandouli");
			mName = this.getChildComponentByName<UILabel>("name");
		}
		
		protected	override	void	_updateUI(object objParam)
		{
			base._updateUI(objParam);

			// Data of any other type is ignored here.
			if (objParam is StructRankingInfo)
			{
				StructRankingInfo data = objParam as StructRankingInfo;
				mIcon.spriteName = get_mRoleIcon(data.Profession, data.Sex); 
				// A ranking of zero or less means no rank yet, so the rank label is blanked and
				// the damage label shows placeholder text.
				if (data.Ranking > 0) {
					mPaiming.text = "" + data.Ranking;
					m_damage.text = WLanguage.getText("伤害：{0}", data.RankingValue);
				} else {
					mPaiming.text = "";
					m_damage.text = WLanguage.getText("伤害：暂无");
				}
				mName.text =  "LV" + data.RoleLevel + " "+data.CharacterName;

				visible = false;
				// Existing tweens are destroyed immediately before new ones are added, so each
				// type exists once and later GetComponent calls find the current one.
				if(this.GetComponent<TweenAlpha>() != null) { GameObject.DestroyImmediate(this.GetComponent<TweenAlpha>());}
				TweenAlpha tAlpha = this.gameObject.AddComponent<TweenAlpha>();
				tAlpha.from = 0;
				tAlpha.to = 1;
				tAlpha.style = UITweener.Style.Once;
				tAlpha.animationCurve = AnimationCurve.EaseInOut(0,0,1,1);
				tAlpha.duration = 0.3f;

				if(this.GetComponent<TweenScale>() != null) { GameObject.DestroyImmediate(this.GetComponent<TweenScale>());}
				TweenScale tScale = this.gameObject.AddComponent<TweenScale>();
				tScale.style = UITweener.Style.Once;

				// Grows from nothing to 1.3 over 0.3 seconds, after which _OnFinish shrinks the
				// row from 1.3 back to 1.
				tScale.from = new Vector3(0f,0f,0f);
				tScale.to = new Vector3(1.3f,1.3f,1.3f);
				tScale.style = UITweener.Style.Once;
				tScale.animationCurve = AnimationCurve.EaseInOut(0,0,1,1);
				tScale.duration = 0.3f;
				
				EventDelegate.Add(tScale.onFinished, new EventDelegate.Callback(_OnFinish));
				
				//-------------------
				UInt32 num = (UInt32)(indexOfList * 150);
				// Staggers the reveal by list position: the row at index 3 waits 3 × 150 = 450
				// before _doShow makes it visible.
				WTimerManager.Instance.addTimeout(_doShow, num);
			}
		}

		
		private void _doShow(object para)
		{
			visible = true;
		}

		private void _OnFinish ()
		{
			if(this.GetComponent<TweenScale>() != null) { GameObject.DestroyImmediate(this.GetComponent<TweenScale>());}
			TweenScale tScale = this.gameObject.AddComponent<TweenScale>();
			tScale.style = UITweener.Style.Once;
			
			tScale.from = new Vector3(1.3f, 1.3f, 1.3f);
			tScale.to = new Vector3(1f, 1f, 1f);
			tScale.style = UITweener.Style.Once;
			tScale.animationCurve = AnimationCurve.EaseInOut(0, 0, 1, 1);
			tScale.duration = 0.3f;
		}

		private string get_mRoleIcon(int mProfession, int mSex) 
		{		
			// Profession picks the prefix and sex picks the suffix, and unknown values fall back
			// to the case 1 parts; profession 3 with sex 2 gives "fashi_nvs".
			string key = string.Empty;
			switch (mProfession)
			{					
				case 1:
					key +="zhanshi_";
					break;
				case 2:
					key +="daoshi_";
					break;
				case 3:
					key +="fashi_";
					break;
				default:
					key +="zhanshi_";
					break;
			}
			switch (mSex)
			{
				case 1:
					key +="nans";
					break;
				case 2:
					key +="nvs";
					break;
				default:
					key +="nans";
					break;
			}
			return key;
		}
		
		
		private	UISprite mIcon;
		private	UILabel mPaiming;
		private	UILabel m_damage;	
		private	UILabel mName;
	}
}
