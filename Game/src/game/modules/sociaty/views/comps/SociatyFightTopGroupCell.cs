/*
 * Shows one bracket slot of the guild fight: two guild names, plus a marker beside whichever one
 * is the player's guild. updateUI prefers groupData, a fight screen, and falls back to the two
 * members in groupVO when no screen is set. Names keep the "not yet produced" text when neither
 * source supplies them.
 */
using UnityEngine;
using teltabex.assistants.ui.comps;
using teltabex.components;
using game.service.data;
using game.modules.sociaty.model;
using teltabex.mvc;

namespace game.modules.sociaty.views.comps
{
    public class SociatyFightTopGroupCell : WComponent
    {
        public UILabel txtSociatyName1;
        public GameObject spSelf1;
        public UILabel txtSociatyName2;
        public GameObject spSelf2;
        StructGuildFightData.StructGuildFightScreen _groupData;
        /// <summary>
        /// This is a struct, so its members must be set through this field; setting them on a copy
        /// leaves the cell unchanged.
        /// </summary>
        public StructGroupVO groupVO = new StructGroupVO();

        public StructGuildFightData.StructGuildFightScreen groupData
        {
            get { return _groupData; }
            set { _groupData = value; }
        }

        internal void updateUI()
        {


            SociatyModel scModel = mvcCharge.fetchModel<SociatyModel>();

            txtSociatyName1.text = WLanguage.getText("尚未产生");
            txtSociatyName2.text = WLanguage.getText("尚未产生");
            if (_groupData != null)
            {
                // When groupData is set, FightGuild must hold at least one entry; a second entry
                // is optional and fills the second name.
                txtSociatyName1.text = _groupData.FightGuild[0].GuildName;
                if (_groupData.FightGuild[0].GuildId == scModel.societyInfo.GuildId)
                {
                    // The markers are only switched on here; updateUI never switches them off.
                    spSelf1.SetActive(true);
                }
                if (_groupData.FightGuild.Count > 1)
                {
                    txtSociatyName2.text = _groupData.FightGuild[1].GuildName;
                    if (_groupData.FightGuild[1].GuildId == scModel.societyInfo.GuildId)
                    {
                        spSelf2.SetActive(true);
                    }
                }
            }
            else
            {
                if (groupVO.sociaty1 != null)
                {
                    txtSociatyName1.text = groupVO.sociaty1.GuildName;
                    if (groupVO.sociaty1.GuildId == scModel.societyInfo.GuildId)
                    {
                        spSelf1.SetActive(true);
                    }
                }
                if (groupVO.sociaty2 != null)
                {
                    txtSociatyName2.text = groupVO.sociaty2.GuildName;
                    if (groupVO.sociaty2.GuildId == scModel.societyInfo.GuildId)
                    {
                        spSelf2.SetActive(true);
                    }
                }
            }
        }

        public struct StructGroupVO
        {
            public StructGuildFightData.StructGuildFightMember sociaty1;
            public StructGuildFightData.StructGuildFightMember sociaty2;
        }
    }
}
