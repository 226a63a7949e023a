/*
 * Draws a knockout bracket of seven cells: group1 to group4 take round-1 screens, group5 and
 * group6 take round 2, and group7 takes round 3. Awake fetches the model, so show can read its
 * GuildFightDetailInfo. show sorts each screen into a slot, copies a chosen guild from each screen
 * whose FightStatus is 3 into the next round's cell, and sets the champion label from round 3. It
 * then redraws all seven cells. The window adds itself to TopLayer.Instance.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.ui.layers;
using game.modules.sociaty.model;
using game.service.data;
using game.modules.sociaty.views.comps;
using game.service;

namespace game.modules.sociaty.views
{
	public class SociatyGameScheduleWindow : WWindow 
	{
		public SociatyFightTopGroupCell group1;
		public SociatyFightTopGroupCell group2;
		public SociatyFightTopGroupCell group3;
		public SociatyFightTopGroupCell group4;
		public SociatyFightTopGroupCell group5;
		public SociatyFightTopGroupCell group6;
		public SociatyFightTopGroupCell group7;
		public UILabel txtChampionName;
		public GameObject spChampionSelfFlag;


		private SociatyModel scModel;

		public SociatyGameScheduleWindow ()
		{

		}

		protected override void Awake ()
		{
			base.Awake ();
			scModel = mvcCharge.fetchModel<SociatyModel>();
		}

		protected override void _addToDisplay ()
		{
			TopLayer.Instance.add(this);
		}

		public override void show (object param = null)
		{
			base.show (param);
			foreach(StructGuildFightData.StructGuildFightScreen aGrp in scModel.GuildFightDetailInfo.FightGuildScreens)
			{

				// A first-round screen goes to the first empty slot, but group2 and group4 only
				// take a screen whose FightGroupId matches group1's or group3's. Example: ids A,
				// B, A, B fill group1, group3, group2 and group4 in that order; a screen that fits
				// no slot is dropped.
				if(aGrp.FightRound == 1)
				{
					if(group1.groupData == null)
					{
						group1.groupData = aGrp;
						if(aGrp.FightStatus == 3)
						{
							_setWinSociaty(group5,1,aGrp);
						}
					}
					else if(group2.groupData == null && aGrp.FightGroupId == group1.groupData.FightGroupId)
					{
						group2.groupData = aGrp;
						if(aGrp.FightStatus == 3)
						{
							_setWinSociaty(group5,2,aGrp);
						}
					}
					else if(group3.groupData == null)
					{
						group3.groupData = aGrp;
						if(aGrp.FightStatus == 3)
						{
							_setWinSociaty(group6,1,aGrp);
						}
					}
					else if(group4.groupData == null && aGrp.FightGroupId == group3.groupData.FightGroupId)
					{
						group4.groupData = aGrp;
						if(aGrp.FightStatus == 3)
						{
							_setWinSociaty(group6,2,aGrp);
						}
					}

				}
				else if(aGrp.FightRound == 2)
				{
					// The first round-2 screen goes to group5; every later one is written into
					// group6.
					if(group5.groupData == null)
					{
						group5.groupData = aGrp;
						if(aGrp.FightStatus == 3)
						{
							_setWinSociaty(group7,1,aGrp);
						}
					}
					else
					{
						group6.groupData = aGrp;
						if(aGrp.FightStatus == 3)
						{
							_setWinSociaty(group7,2,aGrp);
						}
					}
				}
				else if(aGrp.FightRound == 3)
				{
					if(aGrp.FightStatus == 3)
					{
						group7.groupData = aGrp;
						if(aGrp.FightGuild[0].FightResult == 1)
						{
							txtChampionName.text = aGrp.FightGuild[0].GuildName;
							if(aGrp.FightGuild[0].GuildId == scModel.societyInfo.GuildId)
							{
								spChampionSelfFlag.SetActive(true);
							}
						}
						else
						{
							txtChampionName.text = aGrp.FightGuild[1].GuildName;
							if(aGrp.FightGuild[1].GuildId == scModel.societyInfo.GuildId)
							{
								spChampionSelfFlag.SetActive(true);
							}
						}
					}
				}
			}

			group1.updateUI();
			group2.updateUI();
			group3.updateUI();
			group4.updateUI();
			group5.updateUI();
			group6.updateUI();
			group7.updateUI();
		}

		/// <summary>
		/// Copies entry 0 of FightGuild when its FightResult is 1, otherwise entry 1. The copy goes
		/// into sociaty1 of the cell's groupVO when index is 1, and into sociaty2 otherwise.
		/// </summary>
		private void _setWinSociaty(SociatyFightTopGroupCell grpcell,int index,StructGuildFightData.StructGuildFightScreen svgrp)
		{
			if(svgrp.FightGuild[0].FightResult == 1)
			{
				if(index == 1)
				{
					grpcell.groupVO.sociaty1 =	svgrp.FightGuild[0];
				}
				else
				{
					grpcell.groupVO.sociaty2 =	svgrp.FightGuild[0];
				}
			}
			else
			{
				if(index == 1)
				{
					grpcell.groupVO.sociaty1 =	svgrp.FightGuild[1];
				}
				else
				{
					grpcell.groupVO.sociaty2 =	svgrp.FightGuild[1];
				}
			}

		}







	}
}
