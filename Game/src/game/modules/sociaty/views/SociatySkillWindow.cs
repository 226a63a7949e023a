/*
 * Shows three guild skills for the guild's current level. Start reads GuildLevel from the model's
 * societyInfo, and Refresh turns the config row for that level into three list entries. Refresh
 * runs only from Start and nothing is bound, so the list reflects the level at the time the window
 * opened.
 */
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.ui.comps;
using game.modules.config.models.dbvo;
using game.modules.config.models;
using game.modules.sociaty.model;
using game.service.data;

namespace game.modules.sociaty.views
{
	public class SociatySkillWindow : WWindow {

		private CGuildSkillShowDBModel mSkillModel;
		private SociatyModel mSociatyModel;
		private MsgGetGuildInfoResult mSociatyInfo;
		
		private WDynamicList mWDynamicList;
		
		public SociatySkillWindow ()
		{

		}
		
		protected override void Start ()
		{
			base.Start ();



			mSkillModel = mvcCharge.fetchModel<CGuildSkillShowDBModel>();
			mSociatyModel = mvcCharge.fetchModel<SociatyModel>();
			mSociatyInfo = mSociatyModel.societyInfo;
			mWDynamicList = getChildComponentByName<WDynamicList>("List");
			mWDynamicList.setArrangeMethod(-200);
			
			Refresh(mSociatyInfo.GuildLevel);
		}
		
		private void Refresh(int SociatyLevel)
		{
			CGuildSkillShowVO vo = mSkillModel.getCGuildSkillShowVO(SociatyLevel);
			// SociatySkillData is a struct, so the new array already holds three default entries,
			// and datas[n].Field writes into the array element itself.
			SociatySkillData[] datas = new SociatySkillData[3] ;

			datas[0].Skill_Name = vo.skillName1;
			datas[0].Skill_Level = vo.skillLevel1;
			datas[0].Skill_Icon = vo.icon1;
			datas[0].Skill_Des = vo.desc1;
			// A skillLevel1 of 0 is checked first and wins over an upgradeLevel1 of -1. Example:
			// skillLevel1 0 with upgradeLevel1 5 gives the red unlock text with 5 filled in;
			// skillLevel1 2 with upgradeLevel1 -1 gives the maximum-level text.
			if(vo.skillLevel1 == 0)
			{
				datas[0].Skill_StateDes = "[ff0000]"+WLanguage.getText("血盟{0}开启",vo.upgradeLevel1)+"[-]";
			}
			else if(vo.upgradeLevel1 == -1)
			{
				datas[0].Skill_StateDes = "[3cc800]"+WLanguage.getText("已达最高等级")+"[-]";
			}
			else
			{
				datas[0].Skill_StateDes = "[3cc800]"+WLanguage.getText("血盟{0}级\n技能升级",vo.upgradeLevel1)+"[-]";
			}

			
			datas[1].Skill_Name = vo.skillName2;
			datas[1].Skill_Level = vo.skillLevel2;
			datas[1].Skill_Icon = vo.icon2;
			datas[1].Skill_Des = vo.desc2;
			if(vo.skillLevel2 == 0)
			{
				datas[1].Skill_StateDes = "[ff0000]"+WLanguage.getText("血盟{0}开启",vo.upgradeLevel2)+"[-]";
			}
			else if(vo.upgradeLevel2 == -1)
			{
				datas[1].Skill_StateDes = "[3cc800]"+WLanguage.getText("已达最高等级")+"[-]";
			}
			else
			{
				datas[1].Skill_StateDes = "[3cc800]"+WLanguage.getText("血盟{0}级\n技能升级",vo.upgradeLevel2)+"[-]";
			}
			
			
			
			datas[2].Skill_Name = vo.skillName3;
			datas[2].Skill_Level = vo.skillLevel3;
			datas[2].Skill_Icon = vo.icon3;
			datas[2].Skill_Des = vo.desc3;
			if(vo.skillLevel3 == 0)
			{
				datas[2].Skill_StateDes = "[ff0000]"+WLanguage.getText("血盟{0}开启",vo.upgradeLevel3)+"[-]";
			}
			else if(vo.upgradeLevel3 == -1)
			{
				datas[2].Skill_StateDes = "[3cc800]"+WLanguage.getText("已达最高等级")+"[-]";
			}
			else
			{
				datas[2].Skill_StateDes = "[3cc800]"+WLanguage.getText("血盟{0}级\n技能升级",vo.upgradeLevel3)+"[-]";
			}
			// Each struct is boxed into its own copy here, so later writes to datas would not
			// reach the list.
			object[] mDatas = new object[3] ;
			for (int i = 0; i < datas.Length; i++) {
				mDatas[i] = datas[i];
			}
			mWDynamicList.setDataSource(mDatas);



		}
		/// <summary>
		/// One row of the skill list, filled in Refresh from the numbered fields of the config row.
		/// </summary>
		public struct SociatySkillData
		{
			public string Skill_Icon;
			public string Skill_Name;
			public int Skill_Level;
			public string Skill_Des;
			public string Skill_StateDes;
		}
	}
}
