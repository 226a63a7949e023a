/*
 * Guild fight screen with two pages. Start binds _onDetailInfo to the model's
 * "GuildFightDetailInfo", asks for that data and raises the model's sociatyFightStart flag. Detail
 * updates redraw the first page only while it is visible. The "bnStart" click requests fight info
 * and swaps to the fighting page at once, without waiting for a reply. dispose removes the binding
 * before clearing scModel, which that call still needs.
 */
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using UnityEngine;
using game.modules.sociaty.model;
using teltabex.assistants.ui;
using game.service.data;
using game.modules.loginModule.commands;
using game.modules.mainModule.model;
using game.service;
using game.modules.sociaty.views.comps;
using game.modules.config.models;

namespace game.modules.sociaty.views
{
	public class SociatyFightWindow : WExclusionaryWindow
	{
		public SociatyFightFirstView firstPage;
		public SociatyFightingView fightPage;
		
		private SociatyModel scModel;

		public SociatyFightWindow ()
		{

		}

		protected override void Start ()
		{
			base.Start ();
			scModel = mvcCharge.fetchModel<SociatyModel>();
			scModel.addDataBinding(_onDetailInfo,"GuildFightDetailInfo");
			scModel.requestGFDetailInfo();
			scModel.sociatyFightStart = true;

		}

		public override void dispose ()
		{
			scModel.removeDataBinding(_onDetailInfo,"GuildFightDetailInfo");
			scModel = null;
			base.dispose ();

		}

		public override void show (object param = null)
		{
			base.show (param);
		}

		/// <summary>
		/// Updates that arrive after the first page is hidden are ignored here.
		/// </summary>
		private void _onDetailInfo(object objData)
		{
			if(firstPage.visible)
			{
				firstPage.updateUI();
			}
		}



		private void _enterFight()
		{
			firstPage.visible = false;
			fightPage.visible = true;
		}




		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
			case "bnView":
				sendCommand<OpenWindowCommand>(new WindowVO("SociatyGameScheduleWindow"));
				break;
			case "bnStart":
				scModel.requestGuildFightInfo();
				


				_enterFight();
				break;
			case "bnBack":
				sendCommand<OpenWindowCommand>(new WindowVO("SociatyWindow"));
				break;
			case "bnHelp":
				sendCommand<ShowHelpWindowCommand>(10016);
				break;
			}
		}
	}
}
