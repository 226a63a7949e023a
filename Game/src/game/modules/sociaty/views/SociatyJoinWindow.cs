/*
 * Lets the player browse guilds page by page or look one up by numeric ID. show binds _onListGeted
 * to "GuildList" and _onSearchListGeted to "SearchGuildList", then asks for page 1. Both handlers
 * replace the whole list, and an empty search result also pops a red message. dispose removes both
 * bindings before clearing socModel.
 */
using UnityEngine;
using teltabex.mvc;
using teltabex.display;
using teltabex.vo;
using teltabex.commands;
using teltabex.assistants.ui;
using teltabex.assistants.ui.comps;
using game.modules.loginModule.commands;
using teltabex.components;
using teltabex.assistants.ui.layers;
using game.modules.config.models.dbvo;
using game.modules.sociaty.model;

namespace game.modules.sociaty.views
{
	public class SociatyJoinWindow : WWindow
	{
		public WList guildList;
		public UIInput inputSearch;
		public WButton bnSearch;
		public WButton bnRefresh;
		
		private SociatyModel socModel;
		private int CurrentPage;

		public SociatyJoinWindow ()
		{

		}
		
		protected override void _addToDisplay ()
		{
			TopLayer.Instance.add(gameObject);
		}
		
		public override void show (object param = null)
		{
			base.show (param);
			socModel = mvcCharge.fetchModel<SociatyModel>();
			socModel.addDataBinding(_onListGeted,"GuildList");
			socModel.addDataBinding(_onSearchListGeted,"SearchGuildList");
			CurrentPage = 1;
			socModel.requestGuildList(CurrentPage);
		
		}
		
		private void _onListGeted(object objData)
		{
			guildList.setDataSource(socModel.GuildList.GuildInfo.ToArray());

		}
		
		private void _onSearchListGeted(object objData)
		{
			if(socModel.SearchGuildList.GuildInfo.Count == 0)
			{
				PopUpTextManager.getInstance().add(WLanguage.getText("找不到该血盟！"),new Color(1.0f,0.0f,0.0f));
			}
			guildList.setDataSource(socModel.SearchGuildList.GuildInfo.ToArray());
		}
		
		public override void onTargetClick (DisplayObject objTarget)
		{
			base.onTargetClick (objTarget);
			switch(objTarget.name)
			{
			case "bnRefresh":
				// Next(1, total + 1) gives a page from 1 to GuildTotalPageIndex inclusive. If it
				// equals the current page, the next page is used, else the previous one, else it
				// stays. Example: with five pages, current page 5 and a pick of 5, page 6 exceeds
				// 5, so page 4 is requested; with one page it stays at 1.
				int randomSercherIndex = new System.Random().Next(1,socModel.GuildList.GuildTotalPageIndex+1);
				if(randomSercherIndex == CurrentPage)
				{
					randomSercherIndex = (randomSercherIndex+1)<=socModel.GuildList.GuildTotalPageIndex?(randomSercherIndex+1):(randomSercherIndex-1)>=1?(randomSercherIndex-1):randomSercherIndex;
				}
				CurrentPage = randomSercherIndex;
				socModel.requestGuildList(CurrentPage);
				break;
			case "bnSearch":
				int sociatyID=0;
				try
				{
					// int.Parse throws on empty, non-numeric or out-of-range text; the catch shows
					// a message and the break skips the search request.
					sociatyID = int.Parse(inputSearch.value);
				}
				catch
				{
					PopUpTextManager.getInstance().add(WLanguage.getText("请输入一个合法的ID"),new Color(1.0f,0.0f,0.0f));
					break;
				}
				socModel.requestSearchGuild(sociatyID);
				break;
			}
		}
		public override void dispose ()
		{
			socModel.removeDataBinding(_onListGeted,"GuildList");
			socModel.removeDataBinding(_onSearchListGeted,"SearchGuildList");
			socModel = null;
			base.dispose ();
		}
	}
}
