/*
 * Fills the guild fight summary: the guild's HP and fight power, a status line about its progress
 * in the fight, and the next opening time. updateUI reads the model's GuildFightDetailInfo and
 * finds the fight screen that holds the player's guild with the highest FightRound. It then picks
 * the status text from that screen's status, round and result. The weekday opening lines are built
 * once from world-event config and cached on the model in arOpenDesc, indexed by _getDayId minus
 * one.
 */
using System.Collections.Generic;
using teltabex.components;
using game.modules.config.models;
using game.service.data;
using game.modules.sociaty.model;
using game.common;
using game.common.utils;
using game.modules.config.models.dbvo;
using teltabex.mvc;

namespace game.modules.sociaty.views.comps
{
    /// <summary>
    /// 公会战排行榜前三名
    /// </summary>
	public class SociatyFightFirstView:WComponent
	{
		public UILabel txtHp;
        public UILabel txtFihgtPower;
        public UILabel txtTimes;
        public UILabel Description;
        public WButton bnFight;
        SociatyModel scModel;
		protected override void Awake()
		{
			base.Awake();
            scModel = mvcCharge.fetchModel<SociatyModel>();
        }

        public void updateUI()
        {
            // These default texts stay unless a finished or running screen for the player's guild
            // overwrites them below.
            if (scModel.GuildFightDetailInfo == null || scModel.GuildFightDetailInfo.FightStart == 0)//未开始
                txtTimes.text = WLanguage.getText("战斗未开始");
            else
                txtTimes.text = WLanguage.getText("你的血盟未参加战斗");
            
            // Hidden by default; it is shown only when the guild's screen has a FightStatus other
            // than 3.
            bnFight.visible = false;
            txtHp.text = WLanguage.getText("血量：{0}",scModel.cSocietyData.guildFightHp);
            txtFihgtPower.text =WLanguage.getText("战力：{0}", scModel.societyInfo.GuildFightPower);

            var wordCfg = mvcCharge.fetchModel<CWorldEventsDBModel>();
            var wordDBVO = wordCfg.getCWorldEventsVO(7);
            // With no detail or no screens, only the config's unopened description is shown and
            // the rest is skipped.
            if (scModel.GuildFightDetailInfo == null || scModel.GuildFightDetailInfo.FightGuildScreens.Count == 0)
            {
                Description.text = wordDBVO.unOpenDesc;
                return;
            }
            StructGuildFightData.StructGuildFightMember memberData = null;
            StructGuildFightData.StructGuildFightScreen myScreenData = null;
            // Scans every screen's FightGuild entries. When the guild appears in several screens,
            // the larger FightRound wins; on equal rounds, the first one found is kept.
            foreach (var item in scModel.GuildFightDetailInfo.FightGuildScreens)
            {
                foreach (var member in item.FightGuild)
                {
                    if (member.GuildId == scModel.societyInfo.GuildId)
                    {
                        if (myScreenData == null)
                        {
                            myScreenData = item;
                            memberData = member;
                        }
                        else
                        {
                            if (myScreenData.FightRound < item.FightRound)
                            {
                                myScreenData = item; memberData = member;
                            }
                        }
                    }
                }
            }
            // Built only once per model instance. The order runs Monday to Sunday, so index 0 is
            // Monday and index 6 is Sunday, and closed days hold an empty string.
            if (scModel.arOpenDesc == null)
            {
                scModel.arOpenDesc = new List<string>();
                scModel.arOpenDesc.Add(wordDBVO.monday == 1 ? _formatDate("星期一", wordDBVO.startTime) : string.Empty);
                scModel.arOpenDesc.Add(wordDBVO.tuesday == 1 ? _formatDate("星期二", wordDBVO.startTime) : string.Empty);
                scModel.arOpenDesc.Add(wordDBVO.wednesday == 1 ? _formatDate("星期三", wordDBVO.startTime) : string.Empty);
                scModel.arOpenDesc.Add(wordDBVO.thursday == 1 ? _formatDate("星期四", wordDBVO.startTime) : string.Empty);
                scModel.arOpenDesc.Add(wordDBVO.friday == 1 ? _formatDate("星期五", wordDBVO.startTime) : string.Empty);
                scModel.arOpenDesc.Add(wordDBVO.saturday == 1 ? _formatDate("星期六", wordDBVO.startTime) : string.Empty);
                scModel.arOpenDesc.Add(wordDBVO.sunday == 1 ? _formatDate("星期日", wordDBVO.startTime) : string.Empty);
            }
            int currentDayId = _getDayId(System.DateTime.Today.DayOfWeek);
            bool isNext = false;
            // If startTime holds only a time of day, Parse puts it on today's date, which is then
            // compared with Utils.getChineseDateTime below.
            System.DateTime targetDate = System.DateTime.Parse(wordDBVO.startTime);
            // Scans from today to Sunday for the first open day. If the guild's latest screen has
            // ended and today's start time has passed, today is skipped if it is an open day so the
            // next one shows; reaching Sunday that way shows the unopened text. No wrap to next
            // week happens.
            for (int i = currentDayId; i < 8; i++)
            {
                if (scModel.arOpenDesc[i - 1] != string.Empty)
                {
                    if (myScreenData != null && myScreenData.FightStatus == 3 && targetDate < Utils.getChineseDateTime() && !isNext && i == currentDayId)
                    {
                        if (i == 7)
                        {
                            Description.text = wordDBVO.unOpenDesc; break;
                        }
                        isNext = true;
                        continue;
                    }
                    Description.text = scModel.arOpenDesc[i - 1];
                    break;
                }
            }

            // Without a screen for the player's guild, the default status text and the chosen
            // opening line stay as set.
            if (myScreenData == null)
                return;

            // FightStatus 3 marks a finished screen. Rounds 1, 2 and 3 each get a win text when
            // FightResult is 1 and a loss text otherwise; any other round keeps the default text.
            if (myScreenData.FightStatus == 3)//已经结束
            {
                if (myScreenData.FightRound == 1)
                {
                    if (memberData.FightResult == 1)
                        txtTimes.text = WLanguage.getText("在8强赛中胜利，晋级半决赛");
                    else
                        txtTimes.text = WLanguage.getText("在8强赛失败，止步8强，再接再厉");
                }
                else if (myScreenData.FightRound == 2)
                {
                    if (memberData.FightResult == 1)
                        txtTimes.text = WLanguage.getText("在半决赛中胜利，晋级决赛");
                    else
                        txtTimes.text = WLanguage.getText("在半决赛中失败，无缘决赛，再接再厉");
                }

                if (myScreenData.FightRound == 3)
                {
                    if (memberData.FightResult == 1)
                        txtTimes.text = WLanguage.getText("在决赛中胜利，赢得冠军");
                    else
                        txtTimes.text = WLanguage.getText("在决赛中失败，获得亚军，再接再厉");
                }
            }
            else
            {
                // A screen that is not finished clears the opening line and shows the fight
                // button.
                txtTimes.text = WLanguage.getText("战斗进行中");
                Description.text = string.Empty;

                bnFight.visible = true;
            }
        }

        private string _formatDate(string dayName, string startTime)
        {
            return WLanguage.getText("下次开放时间:{0}{1}", WLanguage.getText(dayName), startTime);
        }

        /// <summary>
        /// Maps Sunday to 7 and leaves Monday to Saturday as 1 to 6, giving a week of 1 to 7 that
        /// starts on Monday. Example: Wednesday gives 3, so the scan above starts at arOpenDesc[2].
        /// </summary>
        private int _getDayId(System.DayOfWeek dayOfWeek)
        {
            if (dayOfWeek == System.DayOfWeek.Sunday)
                return 7;
            else
                return (int)dayOfWeek;
        }
    }
}
