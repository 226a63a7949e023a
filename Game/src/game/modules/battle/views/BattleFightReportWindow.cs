/*
 * Shows a fast or offline fight report in a panel that slides down from above and bounces into
 * place. show starts a 0.3 s drop tween and fills the label from the MsgFastFightResult. Each
 * finished tween removes its handler, destroys its TweenPosition and adds the next one, so
 * _onPosDown and then _onPosDownAndUp run in that order. While the report is up,
 * GuideModel.notTrigger is set; hide clears it, slides the panel back out, and calls the base hide
 * only when that tween ends.
 */
using game.modules.guide.model;
using game.modules.config.models;
using game.modules.mainModule.model;
using game.service.data;
using System.Collections.Generic;
using teltabex.assistants.ui.layers;
using teltabex.display;
using teltabex.mvc;

namespace game.modules.battle.views
{
	public class BattleFightReportWindow : WWindow
	{
		/// <summary>
		/// The one current position tweener; every animation step destroys it and stores a new one,
		/// so it refers to the latest stage.
		/// </summary>
		private TweenPosition tweenPos;

		public BattleFightReportWindow()
		{
		}

		protected override void _addToDisplay()
		{
			TopLayer.Instance.add(this);
		}

		public override void show(object param = null)
		{
			base.show(param);
			// Puts the panel at the tween's start point, 1200 above its rest position, before the
			// drop begins.
			y = 1200f;
			MsgFastFightResult res = (MsgFastFightResult)param;
			this.tweenPos = base.gameObject.AddComponent<TweenPosition>();
			// Type 2 reports wait 0.2 s before dropping; any other type drops at once.
			if (res.Type == 2)
			{
				this.tweenPos.delay = 0.2f;
			}
			this.tweenPos.duration = 0.3f;
			this.tweenPos.method = UITweener.Method.Linear;
			this.tweenPos.from = new UnityEngine.Vector3(0f, 1200f, 0f);
			this.tweenPos.to = new UnityEngine.Vector3(0f, 0f, 0f);
			this.tweenPos.PlayForward();
			// When the drop ends, _onPosDown starts the bounce.
			EventDelegate.Add(this.tweenPos.onFinished, new EventDelegate.Callback(this._onPosDown));
			// eqinfo is passed as null, so the equipment lines come from res.GetEquipInfo.
			this.showContent(res, null);
			GuideModel gm = this.mvcCharge.fetchModel<GuideModel>();
			// Stays set while the report is shown and is cleared again in hide.
			gm.notTrigger = true;
		}

		private void _onPosDown()
		{
			// The handler is removed before the finished component is destroyed; the new stage
			// jumps to -50 and rises to 20 in 0.1 s.
			EventDelegate.Remove(this.tweenPos.onFinished, new EventDelegate.Callback(this._onPosDown));
			UnityEngine.Object.Destroy(this.tweenPos);
			this.tweenPos = base.gameObject.AddComponent<TweenPosition>();
			this.tweenPos.duration = 0.1f;
			this.tweenPos.from = new UnityEngine.Vector3(0f, -50f, 0f);
			this.tweenPos.to = new UnityEngine.Vector3(0f, 20f, 0f);
			this.tweenPos.PlayForward();
			EventDelegate.Add(this.tweenPos.onFinished, new EventDelegate.Callback(this._onPosDownAndUp));
		}

		private void _onPosDownAndUp()
		{
			// Last stage settles from 20 back to 0, and nothing is chained after it.
			EventDelegate.Remove(this.tweenPos.onFinished, new EventDelegate.Callback(this._onPosDownAndUp));
			UnityEngine.Object.Destroy(this.tweenPos);
			this.tweenPos = base.gameObject.AddComponent<TweenPosition>();
			this.tweenPos.duration = 0.1f;
			this.tweenPos.from = new UnityEngine.Vector3(0f, 20f, 0f);
			this.tweenPos.to = new UnityEngine.Vector3(0f, 0f, 0f);
			this.tweenPos.PlayForward();
			GuideModel gm = this.mvcCharge.fetchModel<GuideModel>();
			// During a guide the report closes by itself right after it lands.
			if (gm.isGuiding)
			{
				this.hide();
			}
		}

		public override void hide()
		{
			// Destroys whichever stage tween is current, so hiding mid-drop or mid-bounce stops it
			// and slides out from y 0 over 0.3 s.
			UnityEngine.Object.Destroy(this.tweenPos);
			this.tweenPos = base.gameObject.AddComponent<TweenPosition>();
			this.tweenPos.duration = 0.3f;
			this.tweenPos.method = UITweener.Method.Linear;
			this.tweenPos.from = new UnityEngine.Vector3(0f, 0f, 0f);
			this.tweenPos.to = new UnityEngine.Vector3(0f, 1200f, 0f);
			this.tweenPos.PlayForward();
			// base.hide runs through baseHide only after the slide-out finishes.
			EventDelegate.Add(this.tweenPos.onFinished, new EventDelegate.Callback(this.baseHide));
			GuideModel gm = this.mvcCharge.fetchModel<GuideModel>();
			gm.notTrigger = false;
		}

		private void baseHide()
		{
			base.hide();
		}

		/// <summary>
		/// Builds one label string: a heading line, the fast-fight or offline title and duration,
		/// then fight count, wins, losses, experience, level change, silver, and one line per
		/// equipment entry. A non-null eqinfo replaces res.GetEquipInfo as the entry list.
		/// </summary>
		private void showContent(MsgFastFightResult res, List<StructFightGetEquipInfo> eqinfo = null)
		{
			string content = WLanguage.getText("正在计算结果......", new object[0]) + "\n";
			// Time is split as seconds into whole hours and leftover minutes: 7384 gives 7384/3600
			// = 2 hours and 7384/60 = 123, 123 % 60 = 3 minutes; leftover seconds are dropped.
			int hour = res.Time / 3600;
			int miu = res.Time / 60 % 60;
			MainModel mm = this.mvcCharge.fetchModel<MainModel>();
			// Type 1 gets the fast-fight title and the remaining fast-fight count from the role
			// info; every other type gets the offline title.
			if (res.Type == 1)
			{
				int lastFastFightTimes = mm.roleInfo.FastFightTimes;
				this.getChildComponentByName<UILabel>("txtTitle/txtTitle").text = WLanguage.getText("快速战斗报告", new object[0]);
				content = content + "\n" + WLanguage.getText("剩余快速战斗次数:[ffaa00]{0}[-]次", new object[]
				{
					lastFastFightTimes
				}) + "\n";
				content = content + "\n" + WLanguage.getText("本次快速战斗[ff0000]{0}[-]小时[ff0000]{1}分钟[-]", new object[]
				{
					hour,
					miu
				});
			}
			else
			{
				this.getChildComponentByName<UILabel>("txtTitle/txtTitle").text = WLanguage.getText("离线战斗报告", new object[0]);
				content += WLanguage.getText("本次离线战斗[ff0000]{0}[-]小时[ff0000]{1}分钟[-]", new object[]
				{
					hour,
					miu
				});
			}
			content += "\n";
			content = content + WLanguage.getText("在地图中战斗了[ff0000]{0}[-]次", new object[]
			{
				res.FightCount
			}) + "\n";
			content = content + WLanguage.getText("胜利：[ffaa00]{0}[-]", new object[]
			{
				res.FightWinCount
			}) + "\n";
			// Losses are derived as total fights minus wins.
			content = content + WLanguage.getText("失败：[ff0000]{0}[-]", new object[]
			{
				res.FightCount - res.FightWinCount
			}) + "\n";
			content = content + WLanguage.getText("共获得经验[ff0000]{0}[-]", new object[]
			{
				res.FightExp
			}) + "\n";
			content = content + WLanguage.getText("角色从[00ff00]{0}[-]级升级到[00ff00]{1}[-]级", new object[]
			{
				res.FightStartLevel,
				res.FightEndLevel
			}) + "\n";
			content = content + WLanguage.getText("共获得[ffaa00]{0}[-]银币", new object[]
			{
				res.FightMoney
			}) + "\n";
			int cnt = (eqinfo != null) ? eqinfo.Count : res.GetEquipInfo.Count;
			for (int i = 0; i < cnt; i++)
			{
				StructFightGetEquipInfo equipInfo = (eqinfo != null) ? eqinfo[i] : res.GetEquipInfo[i];
				// A positive Money means some of this quality were sold, so the line shows gained,
				// sold and silver; otherwise only the dropped count appears.
				if (equipInfo.Money > 0)
				{
					// getEqQuality returns a color tag and quality name that the format's [-]
					// closes, and Count is appended straight after the name.
					content = content + WLanguage.getText("获得{0}件[-]，卖掉{1}件，获得{2}银币", new object[]
					{
						this.getEqQuality(equipInfo.Quality) + equipInfo.Count,
						equipInfo.SellCount,
						equipInfo.Money
					}) + "\n";
				}
				else
				{
					content = content + WLanguage.getText("掉落{0}件[-]", new object[]
					{
						this.getEqQuality(equipInfo.Quality) + equipInfo.Count
					}) + "\n";
				}
			}
			UILabel txtInfo = this.getChildComponentByName<UILabel>("txtInfo");
			txtInfo.text = content;
		}

		private string _getSkillNameById(int id)
		{
			CSkillDBModel skillDB = MVCCharge.Instance.fetchModel<CSkillDBModel>();
			return skillDB.getCSkillVO(id).skillName;
		}

		/// <summary>
		/// Quality 1 to 5 maps to a color tag plus a localized white, green, blue, purple or orange
		/// name; any other value returns an untagged other text.
		/// </summary>
		private string getEqQuality(int quality)
		{
			switch (quality)
			{
			case 1:
				return "[ffffff]" + WLanguage.getText("白色装备", new object[0]);
			case 2:
				return "[00ff00]" + WLanguage.getText("绿色装备", new object[0]);
			case 3:
				return "[0000ff]" + WLanguage.getText("蓝色装备", new object[0]);
			case 4:
				return "[ff00ff]" + WLanguage.getText("紫色装备", new object[0]);
			case 5:
				return "[ffaa00]" + WLanguage.getText("橙色装备", new object[0]);
			default:
				return WLanguage.getText("其他", new object[0]);
			}
		}
	}
}
